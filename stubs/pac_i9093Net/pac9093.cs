// Stand-in for the i-9093W module's .NET driver (pac_i9093Net): no device is reached.
// It models one i-9093W in each slot 0 to 7, channels 0 to 2, its state held in memory for the process.
// No pulses reach it, so the Z index, latched and next positions stay as set.
using System;

namespace pac_i9093Net
{
    public static class pac9093
    {
        const int Ok = 0, BadSlotOrChannel = -1;
        const short Firmware = 0x0100, LibVersion = 0x0100;
        const string LibDate = "Dec 11 2026";

        class Channel
        {
            public int Preset, Mode, Xor, Filter, Encoder, Index, Latched, NextPos, FirstPos, Distance;
            public byte ExTrigMode, TriggerOut;
        }

        class Module
        {
            public byte ExSignal;
            public Channel[] Channels = { new Channel(), new Channel(), new Channel() };
        }

        static readonly Module[] slots = new Module[8];

        static pac9093()
        {
            for (int slot = 0; slot < slots.Length; slot++) slots[slot] = new Module();
        }

        static Module At(short slot)
        {
            return slot >= 0 && slot < slots.Length ? slots[slot] : null;
        }

        static int Set(short slot, int ch, Action<Channel> write)
        {
            Module module = At(slot);
            if (module == null || ch < 0 || ch >= module.Channels.Length) return BadSlotOrChannel;
            write(module.Channels[ch]);
            return Ok;
        }

        static int Get<T>(short slot, int ch, Func<Channel, T> read, ref T value)
        {
            T result = value;
            int ret = Set(slot, ch, c => result = read(c));
            value = result;
            return ret;
        }

        public static int Init(short slot) { return At(slot) == null ? BadSlotOrChannel : Ok; }
        /// <summary>
        /// This stub ignores the slot and gives the same fixed version for every slot, even one
        /// outside 0 to 7; the real driver reads the firmware version from the module in that slot.
        /// </summary>
        public static short FirmwareVersion(short slot) { return Firmware; }
        public static short GetLibVersion() { return LibVersion; }
        public static string GetLibDate() { return LibDate; }

        public static int SetPreset(short slot, int ch, int preset) { return Set(slot, ch, c => c.Preset = preset); }
        public static int GetPreset(short slot, int ch, ref int preset) { return Get(slot, ch, c => c.Preset, ref preset); }
        public static int SetChannelMode(short slot, int ch, int mode) { return Set(slot, ch, c => c.Mode = mode); }
        public static int ReadChannelMode(short slot, int ch, ref int mode) { return Get(slot, ch, c => c.Mode, ref mode); }
        public static int SetXor(short slot, int ch, int xor) { return Set(slot, ch, c => c.Xor = xor); }
        public static int ReadXor(short slot, int ch, ref int xor) { return Get(slot, ch, c => c.Xor, ref xor); }
        public static int SetLowPassFilter(short slot, int ch, int filter) { return Set(slot, ch, c => c.Filter = filter); }
        public static int GetLowPassFilter(short slot, int ch, ref int filter) { return Get(slot, ch, c => c.Filter, ref filter); }

        public static int SetExSignal(short slot, byte edge)
        {
            Module module = At(slot);
            if (module == null) return BadSlotOrChannel;
            module.ExSignal = edge;
            return Ok;
        }

        public static int GetExSignal(short slot, ref byte edge)
        {
            Module module = At(slot);
            if (module == null) return BadSlotOrChannel;
            edge = module.ExSignal;
            return Ok;
        }

        public static int SetExTrigMode(short slot, int ch, byte mode) { return Set(slot, ch, c => c.ExTrigMode = mode); }
        public static int GetExTrigMode(short slot, int ch, ref byte mode) { return Get(slot, ch, c => c.ExTrigMode, ref mode); }
        public static int SetTriggerOutConfig(short slot, int ch, byte enable) { return Set(slot, ch, c => c.TriggerOut = enable); }
        public static int GetTriggerOutConfig(short slot, int ch, ref byte enable) { return Get(slot, ch, c => c.TriggerOut, ref enable); }
        public static int SetFirstTrigPosition(short slot, int ch, int position) { return Set(slot, ch, c => c.FirstPos = position); }
        public static int GetFirstTrigPosition(short slot, int ch, ref int position) { return Get(slot, ch, c => c.FirstPos, ref position); }
        public static int SetTrigDistance(short slot, int ch, int distance) { return Set(slot, ch, c => c.Distance = distance); }
        public static int GetTrigDistance(short slot, int ch, ref int distance) { return Get(slot, ch, c => c.Distance, ref distance); }

        public static int ReadEncoder(short slot, int ch, ref int encoder) { return Get(slot, ch, c => c.Encoder, ref encoder); }
        public static int ReadIndex(short slot, int ch, ref int index) { return Get(slot, ch, c => c.Index, ref index); }
        public static int ReadLatchedPosition(short slot, int ch, ref int position) { return Get(slot, ch, c => c.Latched, ref position); }
        public static int ReadNextPosition(short slot, int ch, ref int position) { return Get(slot, ch, c => c.NextPos, ref position); }
        public static int ResetEncoder(short slot, int ch) { return Set(slot, ch, c => c.Encoder = c.Preset); }
        public static int ResetNextPosition(short slot, int ch) { return Set(slot, ch, c => c.NextPos = c.FirstPos); }
    }
}
