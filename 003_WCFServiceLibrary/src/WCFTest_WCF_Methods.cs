using WCFServiceLibrary;
using System;
using WCFServiceLibrary.Classes;
using System.ServiceModel;
using System.Net.Security;

namespace WCFServiceLibrary
{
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
        [OperationContract]
        ReturnBinary ReturnBinaryData(int bytes);
    }

    public class WCFTest : IWCFTest
    {
        public ReturnFormat1 Return1()
        {
            ReturnFormat1 Data1 = new ReturnFormat1();
            Data1.Data1 = "-";
            return Data1;
        }
        public ReturnFormat5 Return5()
        {
            ReturnFormat5 Data1 = new ReturnFormat5();
            Data1.Data1 = "-";
            Data1.Data2 = "A";
            Data1.Data3 = "B";
            Data1.Data4 = "C";
            Data1.Data5 = "D";
            return Data1;
        }
        public ReturnFormat10 Return10()
        {
            ReturnFormat10 Data1 = new ReturnFormat10();
            Data1.Data1 = "-";
            Data1.Data2 = "A";
            Data1.Data3 = "B";
            Data1.Data4 = "C";
            Data1.Data5 = "D";
            Data1.Data6 = "E";
            Data1.Data7 = "F";
            Data1.Data8 = "G";
            Data1.Data9 = "H";
            Data1.Data10 = "I";
            return Data1;
        }
        public ReturnFormat20 Return20()
        {
            ReturnFormat20 Data1 = new ReturnFormat20();
            Data1.Data1 = "-";
            Data1.Data2 = "A";
            Data1.Data3 = "B";
            Data1.Data4 = "C";
            Data1.Data5 = "D";
            Data1.Data6 = "E";
            Data1.Data7 = "F";
            Data1.Data8 = "G";
            Data1.Data9 = "H";
            Data1.Data10 = "I";
            Data1.Data11 = "J";
            Data1.Data12 = "K";
            Data1.Data13 = "L";
            Data1.Data14 = "M";
            Data1.Data15 = "N";
            Data1.Data16 = "O";
            Data1.Data17 = "P";
            Data1.Data18 = "Q";
            Data1.Data19 = "R";
            Data1.Data20 = "S";
            return Data1;
        }
        public ReturnFormat40 Return40()
        {
            ReturnFormat40 Data1 = new ReturnFormat40();
            Data1.Data1 = "-";
            Data1.Data2 = "A";
            Data1.Data3 = "B";
            Data1.Data4 = "C";
            Data1.Data5 = "D";
            Data1.Data6 = "E";
            Data1.Data7 = "F";
            Data1.Data8 = "G";
            Data1.Data9 = "H";
            Data1.Data10 = "I";
            Data1.Data11 = "J";
            Data1.Data12 = "K";
            Data1.Data13 = "L";
            Data1.Data14 = "M";
            Data1.Data15 = "N";
            Data1.Data16 = "O";
            Data1.Data17 = "P";
            Data1.Data18 = "Q";
            Data1.Data19 = "R";
            Data1.Data20 = "S";
            Data1.Data21 = "T";
            Data1.Data22 = "U";
            Data1.Data23 = "V";
            Data1.Data24 = "W";
            Data1.Data25 = "X";
            Data1.Data26 = "Y";
            Data1.Data27 = "Z";
            Data1.Data28 = "1";
            Data1.Data29 = "2";
            Data1.Data30 = "3";
            Data1.Data31 = "4";
            Data1.Data32 = "5";
            Data1.Data33 = "6";
            Data1.Data34 = "7";
            Data1.Data35 = "8";
            Data1.Data36 = "9";
            Data1.Data37 = "0";
            Data1.Data38 = "-";
            Data1.Data39 = ".";
            Data1.Data40 = "{}";
            return Data1;
        }

        public ReturnBinary ReturnBinaryData(int bytes)
        {
            byte[] Buffer = new byte[bytes];
            Random Rnd = new Random();
            Rnd.NextBytes(Buffer);
            ReturnBinary Binary = new ReturnBinary();
            Binary.BinaryData = Buffer;
            return Binary;
        }
    }
}
