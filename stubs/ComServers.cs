// Stand-in for the COM servers that the day end calls, and for Windows' lookup of a class
// by its CLSID. It contacts no server.
using System;
using System.Linq;
using System.Runtime.InteropServices;

public static class Marshal
{
    public static Type GetTypeFromCLSID(Guid clsid) =>
        typeof(Marshal).Assembly.GetTypes().FirstOrDefault(t => t.GUID == clsid);
}

namespace tvmwebclient
{
    [Guid("DAE2C712-858F-11D5-95B6-009027B251ED")]
    public class WebApplication
    {
        public void LoginWeb(ref string electronicAddress) =>
            electronicAddress = new Uri(electronicAddress).AbsoluteUri;
    }
}

namespace ctvmitranproc
{
    public interface ITPFacade
    {
        DateTime GetSystemDate();
    }
}

namespace ctvmtranproc
{
    [Guid("1ABFCDD8-093D-11D3-8CC8-0060970E8901")]
    public class TPFacade : ctvmitranproc.ITPFacade
    {
        public DateTime GetSystemDate() => DateTime.Now;
    }
}
