// Does the host's part: builds a CIO from the command line (module ID and slot) and runs the plug-in.
using System;
using LANNOTRA;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        CIO io = new CIO();
        io.module.ID = args[0];
        // short.Parse throws unless args[1] is a whole number within short's range.
        io.slotLocate = short.Parse(args[1]);
        new I9093W().Execute(io, false);
    }
}
