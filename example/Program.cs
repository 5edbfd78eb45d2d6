/*
 * Sets up five serial channels (host, three RS232 and one RS485) through the static GloabalConfig
 * store, then reads the settings back and prints one line per channel. Each PortConfig call takes
 * a port name, baud rate, data bits, stop bits and parity, in that order. A single property can be
 * changed after its channel was set up, and later reads see that value.
 */
using System;
using Software_tester;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            GloabalConfig.Host_PortConfig("COM1", 115200, 8, 1, "None");
            GloabalConfig.RS2321_PortConfig("COM2", 9600, 8, 1, "None");
            GloabalConfig.RS2322_PortConfig("COM3", 19200, 7, 2, "Even");
            GloabalConfig.RS2323_PortConfig("COM4", 38400, 8, 1, "Odd");
            GloabalConfig.RS485_PortConfig("COM5", 57600, 8, 1, "None");
            // Change one setting after the channel was configured.
            GloabalConfig.RS485_Baudrate = 115200;

            // Read back only after the RS485 baud override, so its line should show 115200 rather
            // than 57600.
            Print("Host", GloabalConfig.Host_PortName, GloabalConfig.Host_Baudrate, GloabalConfig.Host_DataSize, GloabalConfig.Host_StopBits, GloabalConfig.Host_Parity);
            Print("RS232 1", GloabalConfig.RS2321_PortName, GloabalConfig.RS2321_Baudrate, GloabalConfig.RS2321_DataSize, GloabalConfig.RS2321_StopBits, GloabalConfig.RS2321_Parity);
            Print("RS232 2", GloabalConfig.RS2322_PortName, GloabalConfig.RS2322_Baudrate, GloabalConfig.RS2322_DataSize, GloabalConfig.RS2322_StopBits, GloabalConfig.RS2322_Parity);
            Print("RS232 3", GloabalConfig.RS2323_PortName, GloabalConfig.RS2323_Baudrate, GloabalConfig.RS2323_DataSize, GloabalConfig.RS2323_StopBits, GloabalConfig.RS2323_Parity);
            Print("RS485", GloabalConfig.RS485_PortName, GloabalConfig.RS485_Baudrate, GloabalConfig.RS485_DataSize, GloabalConfig.RS485_StopBits, GloabalConfig.RS485_Parity);
        }

        private static void Print(string channel, string portName, int baudRate, int dataBits, int stopBits, string parity)
        {
            // Formats one channel, e.g. "RS485: COM5 115200 baud, 8 data bits, 1 stop bits, parity
            // None".
            Console.WriteLine($"{channel}: {portName} {baudRate} baud, {dataBits} data bits, {stopBits} stop bits, parity {parity}");
        }
    }
}
