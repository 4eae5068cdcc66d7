/*
 * Starts the program by building the PLY patch application inside a Windows Forms host, which
 * creates it from a context and drives it by calling Update.
 */
using System;

internal sealed class Program
{
    [STAThread]
    public static void Main()
    {
        using (var host = new VL.App.WindowsForms.WindowsFormsAppHost<_VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ>(
            context => _VL_IO_PLY_.IO.PLY.VL_IO_PLYApplication_Btv3h8o7axdLz4JkaGhpZQ.Create(context),
            app => app.Update()))
        {
            host.Run();
        }
    }
}
