/*
 * Opens a scale from args 0 and 1, sends args 2, prints the returned code and reply.
 */
#:project ../src/scal_net.csproj
using System.Text;
using DllWrapper;

int handle = Scal_cli.ScaleOpen(args[0], args[1]);
var reply = new StringBuilder(256);
int code = Scal_cli.ScaleCommand(handle, args[2], reply);
Console.WriteLine($"code {code}, reply {reply}");
Scal_cli.ScaleClose(handle);
