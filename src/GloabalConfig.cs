/*
 * Keeps serial-port settings for five ports (host, RS2321, RS2322, RS2323 and RS485) in static
 * storage shared by the whole program. Each port owns one slot index into five parallel arrays:
 * name, baud rate, data size, stop bits and parity. A PortConfig method writes all five values of
 * its slot in one call, and each property reads or writes a single value of that slot. No value is
 * checked or converted. Until something is written, names and parity read as null and the numbers
 * read as 0.
 */
namespace Software_tester
{
    public static class GloabalConfig
    {
        /// <summary>
        /// Slot indexes shared by every array. Each ID must stay unique and below 5, the array
        /// length, or two ports share values or an access throws IndexOutOfRangeException.
        /// </summary>
        private static int HOST_ID = 0;
        private static int RS2321_ID = 1;
        private static int RS2322_ID = 2;
        private static int RS2323_ID = 3;
        private static int RS485_ID = 4;
        /// <summary>
        /// Parallel arrays indexed by port ID. For example, the RS2322 baud rate lives at
        /// _baudRate[2].
        /// </summary>
        private static string[] _portName = new string[5];
        private static int[] _baudRate = new int[5];
        private static int[] _data = new int[5];
        private static int[] _stop = new int[5];
        /// <summary>
        /// Parity is kept as whatever string the caller passes. Turning it into a port setting is
        /// left to the reader.
        /// </summary>
        private static string[] _parity = new string[5];

        //Host config
        public static void Host_PortConfig(string port_name,int baud_rate,int data,int stopBits,string parity)
        {
            // Overwrites every host value at once, including any values set earlier through the
            // single properties. A null name or a zero baud rate is stored as given.
            _portName[HOST_ID] = port_name;
            _baudRate[HOST_ID] = baud_rate;
            _data[HOST_ID] = data;
            _stop[HOST_ID] = stopBits;
            _parity[HOST_ID] = parity;
        }

        /// <summary>
        /// Host properties touch only slot 0, so setting one field leaves the other four host
        /// values unchanged.
        /// </summary>
        public static string Host_PortName
        {
            get { return _portName[HOST_ID]; }
            set { _portName[HOST_ID] = value; }
        }

        public static int Host_Baudrate
        {
            get { return _baudRate[HOST_ID]; }
            set { _baudRate[HOST_ID] = value; }
        }

        public static int Host_DataSize
        {
            get { return _data[HOST_ID]; }
            set { _data[HOST_ID] = value; }
        }

        public static int Host_StopBits
        {
            get { return _stop[HOST_ID]; }
            set { _stop[HOST_ID] = value; }
        }

        public static string Host_Parity
        {
            get { return _parity[HOST_ID]; }
            set { _parity[HOST_ID] = value; }
        }

        //rs2321 config
        public static void RS2321_PortConfig(string port_name, int baud_rate, int data, int stopBits, string parity)
        {
            // Same pattern as the host method, writing slot 1. Calling it again replaces all five
            // RS2321 values.
            _portName[RS2321_ID] = port_name;
            _baudRate[RS2321_ID] = baud_rate;
            _data[RS2321_ID] = data;
            _stop[RS2321_ID] = stopBits;
            _parity[RS2321_ID] = parity;
        }

        /// <summary>
        /// Read and write slot 1 directly. A getter returns the most recent write, whether it came
        /// from a property or from RS2321_PortConfig.
        /// </summary>
        public static string RS2321_PortName
        {
            get { return _portName[RS2321_ID]; }
            set { _portName[RS2321_ID] = value; }
        }

        public static int RS2321_Baudrate
        {
            get { return _baudRate[RS2321_ID]; }
            set { _baudRate[RS2321_ID] = value; }
        }

        public static int RS2321_DataSize
        {
            get { return _data[RS2321_ID]; }
            set { _data[RS2321_ID] = value; }
        }

        public static int RS2321_StopBits
        {
            get { return _stop[RS2321_ID]; }
            set { _stop[RS2321_ID] = value; }
        }

        public static string RS2321_Parity
        {
            get { return _parity[RS2321_ID]; }
            set { _parity[RS2321_ID] = value; }
        }

        //rs2322 config
        public static void RS2322_PortConfig(string port_name, int baud_rate, int data, int stopBits, string parity)
        {
            // Writes all five values of slot 2 together.
            _portName[RS2322_ID] = port_name;
            _baudRate[RS2322_ID] = baud_rate;
            _data[RS2322_ID] = data;
            _stop[RS2322_ID] = stopBits;
            _parity[RS2322_ID] = parity;
        }

        /// <summary>
        /// Slot 2 accessors. They share storage with RS2322_PortConfig, so the last writer of a
        /// field wins.
        /// </summary>
        public static string RS2322_PortName
        {
            get { return _portName[RS2322_ID]; }
            set { _portName[RS2322_ID] = value; }
        }

        public static int RS2322_Baudrate
        {
            get { return _baudRate[RS2322_ID]; }
            set { _baudRate[RS2322_ID] = value; }
        }

        public static int RS2322_DataSize
        {
            get { return _data[RS2322_ID]; }
            set { _data[RS2322_ID] = value; }
        }

        public static int RS2322_StopBits
        {
            get { return _stop[RS2322_ID]; }
            set { _stop[RS2322_ID] = value; }
        }

        public static string RS2322_Parity
        {
            get { return _parity[RS2322_ID]; }
            set { _parity[RS2322_ID] = value; }
        }

        //rs2323 config
        public static void RS2323_PortConfig(string port_name, int baud_rate, int data, int stopBits, string parity)
        {
            // Writes all five values of slot 3 together, with no checks.
            _portName[RS2323_ID] = port_name;
            _baudRate[RS2323_ID] = baud_rate;
            _data[RS2323_ID] = data;
            _stop[RS2323_ID] = stopBits;
            _parity[RS2323_ID] = parity;
        }

        /// <summary>
        /// Slot 3 accessors, following the same one-field-per-property mapping as the other ports.
        /// </summary>
        public static string RS2323_PortName
        {
            get { return _portName[RS2323_ID]; }
            set { _portName[RS2323_ID] = value; }
        }

        public static int RS2323_Baudrate
        {
            get { return _baudRate[RS2323_ID]; }
            set { _baudRate[RS2323_ID] = value; }
        }

        public static int RS2323_DataSize
        {
            get { return _data[RS2323_ID]; }
            set { _data[RS2323_ID] = value; }
        }

        public static int RS2323_StopBits
        {
            get { return _stop[RS2323_ID]; }
            set { _stop[RS2323_ID] = value; }
        }

        public static string RS2323_Parity
        {
            get { return _parity[RS2323_ID]; }
            set { _parity[RS2323_ID] = value; }
        }

        //rs485 config
        public static void RS485_PortConfig(string port_name, int baud_rate, int data, int stopBits, string parity)
        {
            // Writes slot 4, the last index of the five-element arrays.
            _portName[RS485_ID] = port_name;
            _baudRate[RS485_ID] = baud_rate;
            _data[RS485_ID] = data;
            _stop[RS485_ID] = stopBits;
            _parity[RS485_ID] = parity;
        }

        /// <summary>
        /// Slot 4 accessors. A read before any write returns the default: null for the name and
        /// parity, 0 for the numbers.
        /// </summary>
        public static string RS485_PortName
        {
            get { return _portName[RS485_ID]; }
            set { _portName[RS485_ID] = value; }
        }

        public static int RS485_Baudrate
        {
            get { return _baudRate[RS485_ID]; }
            set { _baudRate[RS485_ID] = value; }
        }

        public static int RS485_DataSize
        {
            get { return _data[RS485_ID]; }
            set { _data[RS485_ID] = value; }
        }

        public static int RS485_StopBits
        {
            get { return _stop[RS485_ID]; }
            set { _stop[RS485_ID] = value; }
        }

        public static string RS485_Parity
        {
            get { return _parity[RS485_ID]; }
            set { _parity[RS485_ID] = value; }
        }
    }
}
