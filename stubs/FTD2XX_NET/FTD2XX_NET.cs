// Plain stand-in for the FTDI cable driver's .NET wrapper (FTD2XX_NET), which no package
// registry serves and whose driver is not on this machine. It holds only what GST2's
// najdiFTDI calls. It reports one attached cable, described "FT232R USB UART", whose COM port
// is the path in the environment variable GST2_FTDI_PORT (the README's start command sets it to
// the pty of the stand-in unit). Without that variable it finds no device.
using System;

namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS
        {
            FT_OK,
            FT_INVALID_HANDLE,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED
        }

        const string Popis = "FT232R USB UART";
        const UInt32 VerzeOvladace = 0x00021200;

        bool otevreno;

        static string Port
        {
            get { return Environment.GetEnvironmentVariable("GST2_FTDI_PORT"); }
        }

        public bool IsOpen
        {
            get { return otevreno; }
        }

        public FT_STATUS OpenByDescription(string description)
        {
            otevreno = !String.IsNullOrEmpty(Port) && description == Popis;
            return otevreno ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_FOUND;
        }

        public FT_STATUS GetDriverVersion(ref UInt32 DriverVersion)
        {
            if (!otevreno)
                return FT_STATUS.FT_DEVICE_NOT_OPENED;
            DriverVersion = VerzeOvladace;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetCOMPort(out string ComPortName)
        {
            ComPortName = otevreno ? Port : "";
            return otevreno ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED;
        }

        public FT_STATUS Close()
        {
            otevreno = false;
            return FT_STATUS.FT_OK;
        }
    }
}
