/*
 * Exposes a native scale library through static methods that take an integer handle. ScaleOpen
 * returns the handle, ScaleCommand uses it for each request and ScaleClose releases it.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace DllWrapper
{
    public static class Scal_cli
    {
 
		[DllImport("scal_cli.dll",CharSet = CharSet.Ansi)]
    private static extern int scale_open(string comport, string modus);

		[DllImport("scal_cli.dll",CharSet = CharSet.Ansi)]
    private static extern int scale_command(int handle,string outdata, uint outcount,StringBuilder indata,uint maxdata,ref uint incount);

		[DllImport("scal_cli.dll",CharSet = CharSet.Ansi)]
    private static extern int scale_command_unicode(int handle, [MarshalAs(UnmanagedType.LPWStr)]string outdata, uint outcount,[MarshalAs(UnmanagedType.LPWStr)] StringBuilder indata, uint maxdata, ref uint incount);

		[DllImport("scal_cli.dll",CharSet = CharSet.Ansi)]
    private static extern int scale_close(int handle);


        public static int ScaleOpen(string comport, string modus)
        { return scale_open(comport, modus); }

        public static int ScaleClose(int handle)
        { return scale_close(handle); }

        /// <summary>
        /// Goes through the wide-string entry point, so both lengths are UTF-16 character counts.
        /// The reply is capped at recdata's current Capacity, so callers must size it first. The
        /// received count is discarded. A null argument throws before the native call.
        /// </summary>
        public static int ScaleCommand(int handle, string senddata, StringBuilder recdata)
        {
          uint resultcount=0;
          return scale_command_unicode(handle, senddata, (uint)senddata.Length, recdata,
              (uint)recdata.Capacity, ref resultcount); }


    }

    internal static class DllName
    {
      /// <summary>
      /// Same library name as the DllImport attributes above.
      /// </summary>
      public const string Name = "scal_cli.dll"; 
    }
}
