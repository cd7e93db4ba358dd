/*
 * Runs the same frame protocol over a TCP connection to ip and port. A read thread parses frames
 * from a BinaryReader, and a write thread sends packets from SendQueue through a BinaryWriter.
 * Start replaces the TcpClient, connects, wraps its stream and saves the address to the XML
 * settings file, while ClosePort stops reading and disconnects the socket. The read thread matches
 * each complete frame to the oldest command in the shared sent queue and raises
 * OnReceiveNewPacket. CheckViewModemInNetwork pings an address on its own and does not touch the
 * connection.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.IO;

using System.Net.Sockets;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
namespace Laser_Point_Game_Software
{
    class NetworkManager
    {
        private static NetworkManager instance = null;
        private Thread mReadThread = null;
        private Thread mWriteThread = null;
        /// <summary>
        /// Commands written so far, oldest first; the read thread takes one for each frame it
        /// completes.
        /// </summary>
        private SyncList<byte> SentQueue = null;
        private SyncList<byte> NotAckedQueue = null;

        /// <summary>
        /// Packets waiting to go out; the write thread sends them from the front once Start has
        /// created the writer.
        /// </summary>
        public SyncList<DataPacket> SendQueue { get; private set; }

        public int port;
        public IPAddress ip = null;
        /// <summary>
        /// Both are null until Start connects and are replaced on each successful Start. The
        /// threads test them for null to know whether a connection has been made.
        /// </summary>
        private BinaryWriter writer = null;
        private BinaryReader reader = null;
        public bool ShowMessage = true;
        clsAlertDesktop DA = new clsAlertDesktop();

        public delegate void _OnReceiveNewDataPacket(object sender, EventNewPacket e);
        public event _OnReceiveNewDataPacket OnReceiveNewPacket;

        /// <summary>
        /// Starts true, but the read loop also needs a reader, so nothing is read before Start. It
        /// is cleared by ClosePort and when the peer ends the stream.
        /// </summary>
        private volatile bool isReceiving = true;
        private volatile bool isDisposed = false;

        /// <summary>
        /// Replaced by each Start, so code holding the old object sees a closed client.
        /// </summary>
        public TcpClient link = new TcpClient();
        /// <summary>
        /// Guards closing and replacing the client in Start and disconnecting it in ClosePort.
        /// </summary>
        private readonly object linkLock = new object();

        /// <summary>
        /// 建構函式
        /// </summary>
        public NetworkManager()
        {
            SendQueue = new SyncList<DataPacket>();
            SentQueue = new SyncList<byte>();
            NotAckedQueue = new SyncList<byte>();

            // Both background threads start with the object and wait for Start to set the reader
            // and writer.
            mReadThread = new Thread(ReadThreadFun) { IsBackground = true };
            mWriteThread = new Thread(WriteThreadFun) { IsBackground = true };
            mReadThread.Start();
            mWriteThread.Start();
        }
        public bool Start()
        {
            try
            {
                Exceptions.Trace("NetworkManager.Start called.");

                lock (linkLock)
                {
                    // Closing the previous client before creating a new one means a repeated Start
                    // drops any earlier connection. Connect blocks until the link is made; if it
                    // fails, the catch returns false.
                    link.Close();
                    link = new TcpClient();
                    link.Connect(ip, port);
                }

                // Reader and writer share the new client's stream; the threads start using them as
                // soon as they are assigned.
                writer = new BinaryWriter(link.GetStream());
                reader = new BinaryReader(link.GetStream());

                isReceiving = true;
                

                // Loads the stored settings so other fields keep their values, then records this
                // address and port and marks the link as network.
                BO.clsXMLPortSetting SaveSetting = new BO.clsXMLPortSetting("Settings\\PortSetting.xml");
                BO.clsEnums.PortSetting _Settings = SaveSetting.ReadXmlSetting();
                _Settings.Iptext = ip.ToString();
                _Settings.PortNumber = port;
                _Settings.ConnectingByNetwork = true;

                if (SaveSetting.CreateXmlFile(_Settings))
                {
                    if (ShowMessage)
                    {
                        DA.DesktopAlertShow("# Alert", "Information was saved in the database.!!", clsAlertDesktop.AlertImage.UsbCable);
                    }
                }
                else
                {
                    if (ShowMessage)
                    {
                        DA.DesktopAlertShow("# Error", "Information was not saved in the database.", clsAlertDesktop.AlertImage.ErrorIcon);
                    }
                }

                if (ShowMessage)
                {
                    DA.DesktopAlertShow("# Alert", "There is a connection port!!", clsAlertDesktop.AlertImage.UsbCable);
                }
                // Returns true even when the settings file could not be written; only an exception
                // returns false.
                return true;
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);

                if (ShowMessage)
                {
                    DA.DesktopAlertShow("# Error", "There is no connection port.", clsAlertDesktop.AlertImage.ErrorIcon);
                }
                return false;
            }
        }
        public bool CheckViewModemInNetwork(string IpToCheck)
        {
            try
            {
                // Lets the UI process pending messages before the ping, which blocks this thread
                // for up to the timeout.
                Application.DoEvents();
                using Ping PingSender = new Ping();
                // Payload of 32 bytes sent with the echo request.
                byte[] Buffer = new byte[32];

                //等待Timeout顯示失敗時間跑完 1000就是1秒
                int Timeout = 1000;

                PingOptions _PingOption = new PingOptions();

                PingReply _PingReply = PingSender.Send(IpToCheck, Timeout, Buffer, _PingOption);
                // True only for a reply with Success status. A timeout or unreachable host gives
                // false, and an exception such as one from an invalid address also gives false
                // through the catch.
                return (_PingReply.Status == IPStatus.Success);
            }
            catch (Exception ex)
            {
                Exceptions.Handle(ex);
                return false;
            }
        }



        /// <summary>
        /// Port是否已開啟
        /// </summary>
        public bool IsPortOpen
        {
            get
            {
                // TcpClient.Connected reflects the state as of the last socket operation, so a
                // peer that has gone away may still show as connected until a read or write fails.
                return link != null && link.Connected;
            }
        }

        public bool ClosePort()
        {
            try
            {
                Exceptions.Trace("NetworkManager.ClosePort called.");

                // Cleared first so the read loop stops at its next check.
                isReceiving = false;
                lock (linkLock)
                {
                    // Disconnect(true) closes the connection but leaves the socket reusable. Any
                    // exception here is swallowed and reported only as a false return.
                    link.Client.Disconnect(true);

                }
                return true;
            }
            catch
            {
                return false;
            }

        }

        #region IDisposable Members
        /// <summary>
        /// 結束Thread，讓Form可以完整結束，避免逾時狀況發生
        /// </summary>
        public void Dispose()
        {
            // The thread loops end at their next check. Closing the connection also ends a read
            // that is blocked in ReadByte.
            isDisposed = true;
            link.Close();
        }
        #endregion

        /// <summary>
        /// 在另一個Thread上
        /// 不停接收資料，接收到完整封包後交付給OnReceiveNewPacket
        /// </summary>
        private void ReadThreadFun()
        {
            // Parser state survives across passes. Unlike ComManager, each ReadByte here blocks
            // until a byte arrives or the stream fails, so the inner loop keeps reading until an
            // error occurs or isReceiving is cleared.
            int RcvStep = 0;
            DataPacket DataPack = new DataPacket();
            int RcvLen = 0;
            byte CheckSum = 0;

            while (!isDisposed)
            {
                try
                {
                    //如果有收到東西
                    while (isReceiving & reader != null)
                    {
                        //輸出格式：Frame Format
                        //0x5c | n | Command | Len | Data.. | Check_Sum
                        //讀入第一個Byte
                        if (RcvStep == 0 && reader.ReadByte() == '\\')
                        {
                            // While the step is 0, each byte is read and the parser moves on only
                            // if it is the backslash marker.
                            RcvStep = 1;
                        }
                        //讀入第二個Byte
                        else if (RcvStep == 1)
                        {
                            // A second byte other than 'n' returns the parser to searching for the
                            // marker.
                            RcvStep = (reader.ReadByte() == 'n') ? (byte)DataPacket.Headers.Command : (byte)0;
                        }
                        else if (RcvStep == (byte)DataPacket.Headers.Command)//讀入Command
                        {
                            // Each frame gets its own packet, so a handler may keep the one it was
                            // given.
                            DataPack = new DataPacket();
                            DataPack.Command = reader.ReadByte();
                            RcvStep = (byte)DataPacket.Headers.Command_data_len;
                        }
                        else if (RcvStep == (byte)DataPacket.Headers.Command_data_len)//資料的長度
                        {
                            // A one-byte length allows 0 to 255 data bytes, and the array is sized
                            // to it here.
                            DataPack.DataLen = reader.ReadByte();
                            RcvLen = 0;
                            DataPack.Data = new byte[DataPack.DataLen];
                            RcvStep = (byte)DataPacket.Headers.Data;
                        }
                        else if (RcvStep == (byte)DataPacket.Headers.Data)//讀入Data
                        {
                            // The pass after the last data byte switches to the checksum step
                            // without reading. A length of 2 reads two bytes, switches on the
                            // third pass and reads the checksum on the fourth.
                            if (RcvLen == DataPack.DataLen)
                            {
                                RcvStep = (byte)DataPacket.Headers.Check_Sum;
                            }
                            else
                            {
                                DataPack.Data[RcvLen] = reader.ReadByte();
                                // The byte sum wraps: 0xF0 plus 0x20 gives 0x10.
                                CheckSum += DataPack.Data[RcvLen];
                                RcvLen++;
                            }
                        }
                        else if (RcvStep == (byte)DataPacket.Headers.Check_Sum)//讀入Check_Sum
                        {
                            EventNewPacket EventArg = new EventNewPacket();
                            EventArg.DataPacket = DataPack;
                            // Handlers run on this read thread before the next byte is read.
                            EventArg.DataPacket.CheckSum = reader.ReadByte();
                            if (OnReceiveNewPacket != null)
                                OnReceiveNewPacket(this, EventArg);

                            // Takes the oldest sent command and records the received command in
                            // NotAckedQueue when it differs from the answer GetAck expects.
                            DataPacket.Responses res = DataPacket.GetAck(SentQueue.TakeFirst());
                            if (DataPack.Command != (int)res)
                                NotAckedQueue.Add(DataPack.Command);



                            // Resets for the next frame, so the sum covers only one frame's data.
                            CheckSum = 0;
                            RcvStep = 0;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are passed to Exceptions.Handle and the loop continues with the search
                    // for a frame's start. When the peer closes the connection, reading stops
                    // until Start links again.
                    Exceptions.Handle(ex);
                    RcvStep = 0;
                    CheckSum = 0;
                    if (ex is EndOfStreamException)
                        isReceiving = false;
                }

                // The sleep matters only when there is no reader or reading has stopped, since
                // otherwise the inner loop stays blocked in ReadByte.
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// 傳送封包用
        /// </summary>
        private void WriteThreadFun()
        {
            while (!isDisposed)
            {
                try
                {
                    //如果有資料的話
                    if (SendQueue.Count > 0 && writer != null)
                    {
                        //取出封包，並送出，只要指定封包號碼，而長度等等是由DataPacket去計算
                        DataPacket send = SendQueue.TakeFirst();
                        //送出封包
                        byte[] raw = send.GetRawData();

                        // Writes the whole frame to the network stream; the command is queued for
                        // matching only after that write returns.
                        writer.Write(raw);
                        SentQueue.Add(send.Command);
                    }
                }
                catch (Exception ex)
                {
                    // A failed write, for example after the connection drops, is handled here, and
                    // that packet is not sent again.
                    Exceptions.Handle(ex);
                }

                Thread.Sleep(1);
            }
        }
        public static NetworkManager Instance
        {
            get
            {
                // Created lazily on first access, which also starts both threads.
                if (instance == null)
                    instance = new NetworkManager();
                return instance;
            }
        }
    }
}
