/*
 * Creates two COM objects by class ID, logs the first in with the address passed as the first
 * argument, and prints the system date the second reports before waiting for a key; any exception
 * is printed instead.
 */
using System;
using System.Runtime.InteropServices;
using tvmwebclient;

namespace ixrano.dayend
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                Type thetype;
                thetype = Marshal.GetTypeFromCLSID
                    (new Guid("DAE2C712-858F-11D5-95B6-009027B251ED"));
                WebApplication webApplication1 = (WebApplication)Activator.CreateInstance(thetype);
                // With no arguments this throws IndexOutOfRangeException, which the catch below
                // reports.
                string electronicAddress1 = args[0];
                Console.Write("Accessing ");
                Console.WriteLine(electronicAddress1);
                webApplication1.LoginWeb(ref electronicAddress1);

                ctvmitranproc.ITPFacade tpfacade1;

                Console.WriteLine("TVM Software - Day End");
                thetype = Marshal.GetTypeFromCLSID
                    (new Guid("1ABFCDD8-093D-11D3-8CC8-0060970E8901"));
                // The created object is cast to the concrete class first, then to the interface
                // used for the call.
                tpfacade1 = (ctvmitranproc.ITPFacade)(ctvmtranproc.TPFacade)Activator.CreateInstance(thetype);

                Console.WriteLine("System Date:" + tpfacade1.GetSystemDate().ToString());
                Console.WriteLine("Press any key to continue");
                Console.ReadKey();
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception:");
                Console.WriteLine(e.ToString());
            }
        }
    }
}
