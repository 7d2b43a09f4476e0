/*
 * Exposes the data contracts over WCF: the interface declares six operations and the class answers
 * them. Each ReturnN call builds a fresh instance of the matching format class and fills every
 * string member with a fixed value, so those responses differ only in how many members they carry.
 * ReturnBinaryData instead sizes its payload from the caller's argument. The class keeps no
 * fields, so calls share no state and may come in any order.
 */
using WCFServiceLibrary;
using System;
using WCFServiceLibrary.Classes;
using System.ServiceModel;
using System.Net.Security;

namespace WCFServiceLibrary
{
    /// <summary>
    /// ProtectionLevel.None means the contract itself asks for neither signing nor encryption of
    /// its messages.
    /// </summary>
    [ServiceContract(ProtectionLevel = ProtectionLevel.None)]
    public interface IWCFTest
    {
        [OperationContract]
        ReturnFormat1 Return1();
        [OperationContract]
        ReturnFormat5 Return5();
        [OperationContract]
        ReturnFormat10 Return10();
        [OperationContract]
        ReturnFormat20 Return20();
        [OperationContract]
        ReturnFormat40 Return40();
        /// <summary>
        /// The only operation that takes a parameter. The int sets the length of the returned array
        /// in bytes.
        /// </summary>
        [OperationContract]
        ReturnBinary ReturnBinaryData(int bytes);
    }

    /// <summary>
    /// Holds no fields, so each operation's result depends only on its arguments.
    /// </summary>
    public class WCFTest : IWCFTest
    {
        /// <summary>
        /// Returns a response whose only member is Data1, set to the same "-" that every ReturnN
        /// method uses for Data1.
        /// </summary>
        public ReturnFormat1 Return1()
        {
            ReturnFormat1 Format = new ReturnFormat1();
            Format.Data1 = "-";
            return Format;
        }
        public ReturnFormat5 Return5()
        {
            ReturnFormat5 Format = new ReturnFormat5();
            Format.Data1 = "-";
            Format.Data2 = "A";
            Format.Data3 = "B";
            Format.Data4 = "C";
            Format.Data5 = "D";
            return Format;
        }
        public ReturnFormat10 Return10()
        {
            ReturnFormat10 Format = new ReturnFormat10();
            Format.Data1 = "-";
            Format.Data2 = "A";
            Format.Data3 = "B";
            Format.Data4 = "C";
            Format.Data5 = "D";
            Format.Data6 = "E";
            Format.Data7 = "F";
            Format.Data8 = "G";
            Format.Data9 = "H";
            Format.Data10 = "I";
            return Format;
        }
        public ReturnFormat20 Return20()
        {
            ReturnFormat20 Format = new ReturnFormat20();
            Format.Data1 = "-";
            Format.Data2 = "A";
            Format.Data3 = "B";
            Format.Data4 = "C";
            Format.Data5 = "D";
            Format.Data6 = "E";
            Format.Data7 = "F";
            Format.Data8 = "G";
            Format.Data9 = "H";
            Format.Data10 = "I";
            Format.Data11 = "J";
            Format.Data12 = "K";
            Format.Data13 = "L";
            Format.Data14 = "M";
            Format.Data15 = "N";
            Format.Data16 = "O";
            Format.Data17 = "P";
            Format.Data18 = "Q";
            Format.Data19 = "R";
            Format.Data20 = "S";
            return Format;
        }
        /// <summary>
        /// Data2 to Data27 take the letters A to Z, Data28 to Data37 take the digits 1 to 9 and
        /// then 0, and the last three take punctuation, so every member is non-empty. Data38
        /// repeats the "-" of Data1.
        /// </summary>
        public ReturnFormat40 Return40()
        {
            ReturnFormat40 Format = new ReturnFormat40();
            Format.Data1 = "-";
            Format.Data2 = "A";
            Format.Data3 = "B";
            Format.Data4 = "C";
            Format.Data5 = "D";
            Format.Data6 = "E";
            Format.Data7 = "F";
            Format.Data8 = "G";
            Format.Data9 = "H";
            Format.Data10 = "I";
            Format.Data11 = "J";
            Format.Data12 = "K";
            Format.Data13 = "L";
            Format.Data14 = "M";
            Format.Data15 = "N";
            Format.Data16 = "O";
            Format.Data17 = "P";
            Format.Data18 = "Q";
            Format.Data19 = "R";
            Format.Data20 = "S";
            Format.Data21 = "T";
            Format.Data22 = "U";
            Format.Data23 = "V";
            Format.Data24 = "W";
            Format.Data25 = "X";
            Format.Data26 = "Y";
            Format.Data27 = "Z";
            Format.Data28 = "1";
            Format.Data29 = "2";
            Format.Data30 = "3";
            Format.Data31 = "4";
            Format.Data32 = "5";
            Format.Data33 = "6";
            Format.Data34 = "7";
            Format.Data35 = "8";
            Format.Data36 = "9";
            Format.Data37 = "0";
            Format.Data38 = "-";
            Format.Data39 = ".";
            Format.Data40 = "{}";
            return Format;
        }

        /// <summary>
        /// A bytes value of 0 yields an empty array. A negative value makes the array allocation
        /// throw an OverflowException before any data is produced, and WCF reports that exception
        /// to the caller as a fault.
        /// </summary>
        public ReturnBinary ReturnBinaryData(int bytes)
        {
            byte[] Buffer = new byte[bytes];
            // A new Random with its default seed is created on each call, so every response
            // carries a freshly allocated array of pseudo-random bytes.
            Random Rnd = new Random();
            Rnd.NextBytes(Buffer);
            ReturnBinary Binary = new ReturnBinary();
            // The array is handed over without copying, and only the returned object refers to it.
            Binary.BinaryData = Buffer;
            return Binary;
        }
    }
}
