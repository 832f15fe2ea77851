// Stand-in for the host program's plug-in contract (namespace LANNOTRA): only the members the plug-in uses.
// The real host loads the plug-in and hands it a CIO; here the example in example/ and the tests do that.
using System;

namespace LANNOTRA
{
    public interface IPlugin
    {
        void Execute(CIO io, bool ifOffline);
    }

    public class CModule
    {
        public string ID;
    }

    public class CIO
    {
        public CModule module = new CModule();
        public short slotLocate;
    }

    public static class EventCenter
    {
        public static void Raise(string name, string message)
        {
            Console.WriteLine(name + ": " + message);
        }
    }
}
