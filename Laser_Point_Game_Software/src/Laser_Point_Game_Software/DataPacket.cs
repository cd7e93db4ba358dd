using System;
using System.Collections.Generic;

namespace Laser_Point_Game_Software
{
    public class DataPacket
    {
        /// <summary>
        /// Destination Address
        /// </summary>
        public byte DestinationAddress { get; set; }
        /// <summary>
        /// Source Address
        /// </summary>
        public byte SourceAddress { get; set; }
        /// <summary>
        /// Data Length
        /// </summary>
        public byte DataLen { get; set; }
        /// <summary>
        /// Data Command
        /// </summary>
        public byte Command { get; set; }
        /// <summary>
        /// Data Buffer
        /// </summary>
        public byte[] Data { get; set; }
        /// <summary>
        /// Data Check Sum
        /// </summary>
        public byte CheckSum { get; set; }//Data Check Sum
        public bool IsValidPacket { get; set; }
        public DataPacket()
        {
        }
        //*,12,10,20,0,#
        public DataPacket(string strRaw)
        {
            //ignore *
            int k = 0;
            string[] strList = strRaw.Split(',');
            // Requires at least seven fields with "*" first; any shorter or differently framed
            // string leaves IsValidPacket false and every field at zero.
            if ((strList.Length >= 7) && (strList[k++] == "*"))
            {
                DestinationAddress = byte.Parse(strList[k++]);
                SourceAddress = byte.Parse(strList[k++]);
                // The wire length field counts the command byte as well, so one is taken off. A
                // field of 0 wraps to 255 and then reads past the fields, which throws.
                DataLen = (byte)(byte.Parse(strList[k++]) - 1);
                Command = byte.Parse(strList[k++]);
                // With no data bytes, Data stays null, so readers must check DataLen before they
                // touch Data.
                if (DataLen > 0)
                {
                    this.Data = new byte[DataLen];
                    for (int i = 0; i < DataLen; i++)
                        this.Data[i] = byte.Parse(strList[k++]);
                }
                IsValidPacket = true;

            }

        }
        /// <summary>
        /// Creates a packet with no data bytes and source address 0; Data stays null.
        /// </summary>
        public DataPacket(byte des, Commands cmd)
        {
            DestinationAddress = des;
            SourceAddress = 0;
            this.DataLen = 0;
            this.Command = (byte)cmd;
        }
        public DataPacket(byte des, Commands cmd, byte[] data)
        {
            DestinationAddress = des;
            SourceAddress = 0;
            // Copies the caller's array so that later changes to it do not alter the packet.
            // DataLen is cast to byte, so more than 255 bytes wraps the length.
            if (data != null)
            {
                this.DataLen = (byte)data.Length;
                this.Data = new byte[DataLen];
                data.CopyTo(this.Data, 0);
            }
            else
            {
                this.DataLen = 0;
                this.Data = null;
            }
            this.Command = (byte)cmd;
        }
        /// <summary>
        /// Constructor for create Packet Class with parameters
        /// </summary>
        /// <param name="des"></param>
        /// <param name="src"></param>
        /// <param name="len"></param>
        /// <param name="cmd"></param>
        /// <param name="data"></param>
        public DataPacket(byte des, byte src, byte len, byte cmd, byte[] data)
        {
            CreatePacket(des, src, len, cmd, data);
        }
        public byte ComputeCheckSum(byte[] rawData)
        {
            try
            {
                byte sum = 0;
                // Sums from index 2 up to the byte before the last, so the two start bytes and the
                // checksum slot are skipped. Addition wraps modulo 256; for example, command 0x15
                // with length 1 and data 0xF0 gives 0x15+0x01+0xF0 = 0x106, which is stored as
                // 0x06.
                for (int i = 2; i < rawData.Length - 1; i++)
                    sum += rawData[i];
                return sum;
            }
            catch
            {
                // A null array ends up here and gives 0, which cannot be told apart from a real
                // sum of zero.
                return 0;
            }
        }
        /// <summary>
        /// Create a Packet
        /// </summary>
        /// <param name="des"></param>
        /// <param name="src"></param>
        /// <param name="len"></param>
        /// <param name="cmd"></param>
        /// <param name="data"></param>
        private void CreatePacket(byte des, byte src, byte len, byte cmd, byte[] data)
        {
            this.DestinationAddress = des;
            this.SourceAddress = src;
            this.DataLen = len;
            this.Command = cmd;
            this.Data = data;
        }
        /// <summary>
        /// to format *,DST,CMD,PL,D1,D2, ...,DN,
        /// </summary>
        /// <returns></returns>
        public string GetRawAsString()
        {
            // Here the command comes before the length, and DataLen is written as stored, without
            // the extra one the string parser takes off.
            string sCmd = string.Format("*,{0},{1},{2},", DestinationAddress, Command, DataLen);
            for (int i = 0; i < DataLen; i++)
                sCmd += Data[i] + ",";
            return sCmd + "#";
        }
        /// <summary>
        /// to format //n Cmd Len SD [ SD ] CheckSum
        /// </summary>
        /// <returns></returns>
        public byte[] GetRawData()
        {
            byte[] rawData;
            if (DataLen > 0)
            {
                // Two start bytes, command, length and checksum make five fixed bytes, so the
                // buffer has five plus the data bytes.
                rawData = new byte[5 + Data.Length];
            }
            else
                rawData = new byte[5];
            // here set Start
            rawData[0] = (byte)'\\';
            rawData[1] = (byte)'n';
            rawData[2] = this.Command;
            rawData[3] = this.DataLen;
            // Data is copied from index 4 on, just before the checksum slot; it must hold exactly
            // DataLen bytes for the checksum index below to land on the last byte.
            if (Data != null)
            {
                Data.CopyTo(rawData, 4);
            }
            if (DataLen > 0)
            {
                // The checksum has to go in last, because ComputeCheckSum reads the filled bytes
                // at index 2 and up.
                rawData[4 + Data.Length] = ComputeCheckSum(rawData);
                return rawData;
            }
            else
            {
                rawData[4] = ComputeCheckSum(rawData);
                return rawData;
            }
        }
        public override string ToString()
        {
            string s = string.Format("C={0},L={1},", Command, DataLen);
            for (int i = 0; i < DataLen; i++)
                s += string.Format("D{0}={1},", i, Data[i]);
            return s + "CHK";
        }
        public bool IsValid()
        {
            // Rebuilds the raw bytes from the current fields and compares their sum with the
            // stored CheckSum; the string constructor never sets CheckSum, so it keeps its default
            // of 0 there.
            return ComputeCheckSum(GetRawData()) == CheckSum;
        }
        #region Commands and Responses
        /// <summary>
        /// The read threads' parser steps after the two start bytes (steps 0 and 1).
        /// </summary>
        public enum Headers
        {
            Command = 2,
            Command_data_len = 3,
            Data = 4,
            Check_Sum = 5,
        };
        public enum SpecialAddress
        {
            ALL_DEVICES = 0xff,
            BOMB_ALL_ADD = 0xAA,
            CASTLE_ALL_ADD = 0xB4,
            EVEN_DEVICE = 0xFE,
            GRENADE_ALL_ADD = 0xC8,
            IVD_DEVICE = 0xA1,
            MINE_ALL_ADD = 0xBE,
            ODD_DEVICE = 0xFD,
            POWER_AREA_ALL_ADD = 0xD2,
        };
        /// <summary>
        /// The Commands list that send by Client (PC)
        /// </summary>
        public enum Commands
        {
            SEND_MODEM_PING = 0x00, //Send Ping        
            GET_UNIQUE_ID = 1,      //Requesting  ID(6byte1-255. Bootid, LHS,Guear..), [Response:129]
            SET_MODEM_LOCK_UNLOCK=2, //Lock Unlock Deactive Gun, [Response:130]

            RUN_BOOTLOADER = 0x0A, //Request the Bootloader mode, [Response:138]
            FLASH_PROGRAM_DATA = 0x0B, //Request Flash Data, [Response:139]
            FlASH_PORGRAM_VERIFY = 0x0C , //Request Flash Verify, [Response:140]
            RUN_EXECUTE = 0x0D , //Request Execute Application, [Response:141]
            
            GET_DEVICE_VERSION = 0x14 , //Request Device Version, [Response:148]
            SET_ADDRESS = 0x15,        //Set Connected Device ID in Modem & Gun, [Response:149]
            SET_POWER_OFF = 0x16,       //Set Gun to pwer off
            SEARCH_All_DEVICES = 0x17,  //Search For Connected Device ID in Serial Port, [Response:151]

            SET_MODEM_SETTINGS = 0x1E, //Set Modem Settings, [Response:158]
            GET_MODEM_SETTINGS = 0x1F, //Get Modem Settins, [Response:159]

            SET_GUN_SETTINGS = 0x28,    //Set Guns Settings, [Response:168]
            GET_GUN_SETTINGS = 0x29,    //Get Guns Settings, [Response:169]
        };
        public enum Responses
        {
            ACK_PING = 0x80,                    //Response for Send Ping command as 0x80
            RETURN_UNIQUE_ID = 0x81,            //Response 
            ACK_MODEM_LOCK_UNLOCK=0x82,         //Response 
            ACK_RUN_BOOTLOADER = 0x8A,          //Response 
            ACK_FLASH_DATA = 0x8B,              //Response 
            ACK_FLASH_VERIFY = 0x8C,            //Response 
            ACK_RUN_EXECUTE = 0x8D,             //Response 
            RETURN_DEVICE_VERSION = 0x94,       //Response 
            ACK_SET_ADDRESS = 0x95,             //Response 
            ACK_POWER_OFF = 0x96,               //Response
            RETURN_SEARCH_DEVICES = 0x97,       //Response 
            ACK_SET_MODEM = 0x9E,               //Response 
            ACK_GET_MODEM = 0x9F,               //Response 
            ACK_SET_GUN = 0xA8,                 //Response 
            ACK_GET_GUN = 0xA9,                 //Response 

        };
        public static Responses GetAck(byte cmd)
        {
            // Each response code is its command plus 0x80; for example, SET_ADDRESS 0x15 maps to
            // ACK_SET_ADDRESS 0x95. A command with no matching response still casts, just to an
            // unnamed value.
            return (Responses)(cmd + 0x80);
        }
        #endregion
    }
}
