/*
 * Checks the static GloabalConfig store in two ways: each channel's PortConfig call puts its five
 * arguments into that channel's own properties, and each property setter changes that property
 * alone. ReadAll takes a snapshot of all 25 settings in a fixed order, and Setters lines up with
 * that order index by index. Both tests call ConfigureAll first, so neither depends on what the
 * other left behind.
 */
using System;
using Software_tester;
using Xunit;

namespace Software_tester.Tests
{
    // The store is static, so every test stays in this one class and xunit runs them one at a time.
    public class GloabalConfigTests
    {
        /// <summary>
        /// Every setting gets a distinct value, so a call that writes into another channel's or
        /// field's slot makes the comparison fail.
        /// </summary>
        private static void ConfigureAll()
        {
            GloabalConfig.Host_PortConfig("COM1", 9600, 8, 1, "None");
            GloabalConfig.RS2321_PortConfig("COM2", 19200, 7, 2, "Odd");
            GloabalConfig.RS2322_PortConfig("COM3", 38400, 6, 0, "Even");
            GloabalConfig.RS2323_PortConfig("COM4", 57600, 5, 3, "Mark");
            GloabalConfig.RS485_PortConfig("COM5", 115200, 9, 4, "Space");
        }

        /// <summary>
        /// Returns 25 values, five per channel, with ints boxed, so Assert.Equal can compare them
        /// against an expected array one element at a time.
        /// </summary>
        private static object[] ReadAll()
        {
            return new object[]
            {
                GloabalConfig.Host_PortName, GloabalConfig.Host_Baudrate, GloabalConfig.Host_DataSize, GloabalConfig.Host_StopBits, GloabalConfig.Host_Parity,
                GloabalConfig.RS2321_PortName, GloabalConfig.RS2321_Baudrate, GloabalConfig.RS2321_DataSize, GloabalConfig.RS2321_StopBits, GloabalConfig.RS2321_Parity,
                GloabalConfig.RS2322_PortName, GloabalConfig.RS2322_Baudrate, GloabalConfig.RS2322_DataSize, GloabalConfig.RS2322_StopBits, GloabalConfig.RS2322_Parity,
                GloabalConfig.RS2323_PortName, GloabalConfig.RS2323_Baudrate, GloabalConfig.RS2323_DataSize, GloabalConfig.RS2323_StopBits, GloabalConfig.RS2323_Parity,
                GloabalConfig.RS485_PortName, GloabalConfig.RS485_Baudrate, GloabalConfig.RS485_DataSize, GloabalConfig.RS485_StopBits, GloabalConfig.RS485_Parity,
            };
        }

        // In ReadAll's order; each returns the value it wrote.
        private static readonly Func<int, object>[] Setters =
        {
            n => GloabalConfig.Host_PortName = "P" + n, n => GloabalConfig.Host_Baudrate = n, n => GloabalConfig.Host_DataSize = n, n => GloabalConfig.Host_StopBits = n, n => GloabalConfig.Host_Parity = "P" + n,
            n => GloabalConfig.RS2321_PortName = "P" + n, n => GloabalConfig.RS2321_Baudrate = n, n => GloabalConfig.RS2321_DataSize = n, n => GloabalConfig.RS2321_StopBits = n, n => GloabalConfig.RS2321_Parity = "P" + n,
            n => GloabalConfig.RS2322_PortName = "P" + n, n => GloabalConfig.RS2322_Baudrate = n, n => GloabalConfig.RS2322_DataSize = n, n => GloabalConfig.RS2322_StopBits = n, n => GloabalConfig.RS2322_Parity = "P" + n,
            n => GloabalConfig.RS2323_PortName = "P" + n, n => GloabalConfig.RS2323_Baudrate = n, n => GloabalConfig.RS2323_DataSize = n, n => GloabalConfig.RS2323_StopBits = n, n => GloabalConfig.RS2323_Parity = "P" + n,
            n => GloabalConfig.RS485_PortName = "P" + n, n => GloabalConfig.RS485_Baudrate = n, n => GloabalConfig.RS485_DataSize = n, n => GloabalConfig.RS485_StopBits = n, n => GloabalConfig.RS485_Parity = "P" + n,
        };

        [Fact]
        public void PortConfigStoresEachChannelInItsOwnSlot()
        {
            ConfigureAll();

            Assert.Equal(new object[]
            {
                "COM1", 9600, 8, 1, "None",
                "COM2", 19200, 7, 2, "Odd",
                "COM3", 38400, 6, 0, "Even",
                "COM4", 57600, 5, 3, "Mark",
                "COM5", 115200, 9, 4, "Space",
            }, ReadAll());
        }

        [Fact]
        public void PropertySetterChangesOnlyItsOwnSetting()
        {
            ConfigureAll();

            // Each pass predicts the whole store: the current snapshot with only slot i replaced
            // by the written value. A change in any other slot fails. For i = 6, RS2321_Baudrate
            // becomes 1006 and the other 24 values must stay as they were.
            for (int i = 0; i < Setters.Length; i++)
            {
                // The snapshot is taken before the setter runs. It also carries forward earlier
                // passes' writes, since the store is never reset inside the loop.
                object[] expected = ReadAll();
                // 1000 + i yields 1000 to 1024, or "P1000" to "P1024" for strings. None of these
                // equal a ConfigureAll value or each other, so every write is visible.
                expected[i] = Setters[i](1000 + i);
                Assert.Equal(expected, ReadAll());
            }
        }
    }
}
