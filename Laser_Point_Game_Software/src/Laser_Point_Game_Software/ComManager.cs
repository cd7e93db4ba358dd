/*
 * Drives a serial-port link to the device on two background threads. The read thread parses
 * incoming frames byte by byte and raises OnReceiveNewPacket for each complete one. The write
 * thread sends packets taken from SendQueue. Start applies PortName, BaudRate and DataBits, opens
 * the port and saves those settings to the XML settings file. ClosePort only clears isReceiving,
 * and the read thread then closes the port itself. The two threads share isReceiving and the queue
 * of sent commands, which the read thread uses to match each received frame to the oldest command
 * still waiting for an answer.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Net.Sockets;

namespace Laser_Point_Game_Software
{
    class ComManager
    {
        /// <summary>
        /// Backs Instance and is created on the first read of Instance.
        /// </summary>
        private static ComManager instance = null;
        private Thread mReadThread = null;
        private Thread mWriteThread = null;
        /// <summary>
        /// Commands already written, oldest first: the write thread adds one per packet sent and
        /// the read thread takes one per complete frame received.
        /// </summary>
        private SyncList<byte> SentQueue = null;
        /// <summary>
        /// Received commands that did not match the answer expected for the oldest sent command.
        /// </summary>
        private SyncList<byte> NotAckedQueue = null;

        /// <summary>
        /// Packets waiting to be written. Callers add to it, and the write thread takes them from
        /// the front one at a time while isReceiving is set.
        /// </summary>
        public SyncList<DataPacket> SendQueue { get; private set; }
        public int BaudRate;
        public int DataBits;
        public string PortName;
        /// <summary>
        /// When false, Start shows no desktop alerts; the alert after each send in WriteThreadFun
        /// is shown regardless.
        /// </summary>
        public bool ShowMessage = true;
        clsAlertDesktop DA = new clsAlertDesktop();

        public delegate void OnReceiveNewDataPacket(object sender, EventNewPacket e);
        public event OnReceiveNewDataPacket OnReceiveNewPacket;

        /// <summary>
        /// Set by Start once the port opens and cleared by ClosePort; both threads read it, so it
        /// is volatile.
        /// </summary>
        private volatile bool isReceiving = false;
        /// <summary>
        /// Ends both thread loops once set, and nothing clears it again.
        /// </summary>
        private volatile bool isDisposed = false;

        private SerialPort mPort = new SerialPort();

        /// <summary>
        /// 建構函式
        /// </summary>
        public ComManager()
        {
            SendQueue = new SyncList<DataPacket>();
            SentQueue = new SyncList<byte>();
            NotAckedQueue = new SyncList<byte>();

            // Both threads start here, so creating the object is enough to run them; they idle
            // until Start opens the port. As background threads they do not keep the process
            // alive.
            mReadThread = new Thread(ReadThreadFun) { IsBackground = true };
            mWriteThread = new Thread(WriteThreadFun) { IsBackground = true };
            mReadThread.Start();
            mWriteThread.Start();
        }
        public void Start()
        {
            //更新PortName
            try
            {
                // A port that ClosePort has let go of, but that the read thread has not closed
                // yet, is closed here, so that its name can be set.
                if (!isReceiving && mPort.IsOpen)
                    mPort.Close();
                mPort.PortName = PortName;
                mPort.BaudRate = BaudRate;
                mPort.DataBits = DataBits;
                mPort.Parity = Parity.None;
                mPort.StopBits = StopBits.One;
                // Only a port that is not yet open is opened and has its settings saved here.
                if (!mPort.IsOpen)
                {
                    mPort.Open();
                    // Lets both threads start using the port.
                    isReceiving = true;



                    // Reads the stored settings first so that fields not set below keep their
                    // saved values, then overwrites the serial fields and marks the link as serial
                    // rather than network.
                    BO.clsXMLPortSetting SaveSetting = new BO.clsXMLPortSetting("Settings\\PortSetting.xml");
                    BO.clsEnums.PortSetting _Settings = SaveSetting.ReadXmlSetting();
                    _Settings.PortName = PortName;
                    _Settings.BaudRate = BaudRate.ToString();
                    _Settings.DataBits = DataBits.ToString();
                    _Settings.Parity = Parity.None.ToString();
                    _Settings.StopBits = StopBits.One.ToString();
                    _Settings.ConnectingByNetwork = false;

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
                }

            }
            catch
            {
                // Any failure while configuring or opening the port ends here, and it is reported
                // only by an alert when ShowMessage is set.
                if (ShowMessage)
                {
                    DA.DesktopAlertShow("# Error", "There is no connection port.", clsAlertDesktop.AlertImage.ErrorIcon);
                }
            }
        }

        /// <summary>
        /// Port是否已開啟
        /// </summary>
        public bool IsPortOpen
        {
            get
            {
                // Reports the port's own open state, which can stay true for a short time after
                // ClosePort until the read thread closes it.
                return mPort != null && mPort.IsOpen;
            }
        }

        /// <summary>
        /// 關閉Port
        /// </summary>
        public void ClosePort()
        {
            // Only signals the threads: the write thread stops sending, and on its next pass the
            // read thread discards pending input and closes the port.
            isReceiving = false;
        }

        #region IDisposable Members
        /// <summary>
        /// 結束Thread，讓Form可以完整結束，避免逾時狀況發生
        /// </summary>
        public void Dispose()
        {
            // Both loops see this at their next check; the port itself is not closed here.
            isDisposed = true;
        }
        #endregion

        /// <summary>
        /// 在另一個Thread上
        /// 不停接收資料，接收到完整封包後交付給OnReceiveNewPacket
        /// </summary>
        private void ReadThreadFun()
        {
            // Parser state is kept across loop passes, so a frame may arrive split over several
            // reads. RcvStep is the field expected next, RcvLen counts the data bytes stored, and
            // CheckSum is a running sum of the data bytes.
            int RcvStep = 0;
            DataPacket DataPack = new DataPacket();
            int RcvLen = 0;
            byte CheckSum = 0;

            while (!isDisposed)
            {
                try
                {
                    //如果有收到東西
                    while (isReceiving && mPort.BytesToRead > 0)
                    {
                        //輸出格式：Frame Format
                        //0x5c | n | Command | Len | Data.. | Check_Sum
                        //讀入第一個Byte
                        if (RcvStep == 0 && mPort.ReadByte() == '\\')
                        {
                            // While the step is 0, each byte is read and the parser moves on only
                            // if it is the backslash marker.
                            RcvStep = 1;
                        }
                        //讀入第二個Byte
                        else if (RcvStep == 1)
                        {
                            // A second byte other than 'n' sends the parser back to searching for
                            // the marker, so a lone backslash in the stream does not start a
                            // frame.
                            RcvStep = (mPort.ReadByte() == 'n') ? (byte)DataPacket.Headers.Command : (byte)0;
                        }
                        else if (RcvStep == (byte)DataPacket.Headers.Command)//讀入Command
                        {
                            // Each frame gets its own packet, so a handler may keep the one it was
                            // given.
                            DataPack = new DataPacket();
                            DataPack.Command = (byte)mPort.ReadByte();
                            RcvStep = (byte)DataPacket.Headers.Command_data_len;
                        }
                        else if (RcvStep == (byte)DataPacket.Headers.Command_data_len)//資料的長度
                        {
                            // The length is one byte, so a frame carries 0 to 255 data bytes, and
                            // the array is sized to it here.
                            DataPack.DataLen = (byte)mPort.ReadByte();
                            RcvLen = 0;
                            DataPack.Data = new byte[DataPack.DataLen];
                            RcvStep = (byte)DataPacket.Headers.Data;
                        }
                        else if (RcvStep == (byte)DataPacket.Headers.Data)//讀入Data
                        {
                            // Each pass reads one data byte, and the pass after the last one
                            // switches to the checksum step without reading. For a length of 3,
                            // three passes read bytes 0, 1 and 2, the fourth switches and the
                            // fifth reads the checksum. With a length of 0, the first pass
                            // switches at once.
                            if (RcvLen == DataPack.DataLen)
                            {
                                RcvStep = (byte)DataPacket.Headers.Check_Sum;
                            }
                            else
                            {
                                DataPack.Data[RcvLen] = (byte)mPort.ReadByte();
                                // The sum is a byte, so it wraps: data bytes 0x80 and 0x90 give
                                // 0x10.
                                CheckSum += DataPack.Data[RcvLen];
                                RcvLen++;
                            }
                        }
                        else if (RcvStep == (byte)DataPacket.Headers.Check_Sum)//讀入Check_Sum
                        {
                            EventNewPacket EventArg = new EventNewPacket();
                            EventArg.DataPacket = DataPack;
                            // The received checksum byte is stored on the packet as it arrives.
                            // Handlers then run on this read thread before the next byte is
                            // parsed.
                            EventArg.DataPacket.CheckSum = (byte)mPort.ReadByte();
                            if (OnReceiveNewPacket != null)
                                OnReceiveNewPacket(this, EventArg);

                            // Each complete frame takes the oldest sent command off SentQueue.
                            // GetAck gives the answer expected for that command, and a frame whose
                            // command differs is recorded in NotAckedQueue.
                            DataPacket.Responses res = DataPacket.GetAck(SentQueue.TakeFirst());
                            if (DataPack.Command != (int)res)
                                NotAckedQueue.Add(DataPack.Command);

                            // Resets for the next frame, so the sum covers only one frame's data.
                            CheckSum = 0;
                            RcvStep = 0;
                        }
                    }

                    //停止接收後關閉Port
                    if (!isReceiving && mPort != null && mPort.IsOpen)
                    {
                        // Pending input is dropped so that bytes received before the close are not
                        // parsed after the port is opened again.
                        mPort.DiscardInBuffer();
                        mPort.Close();
                    }
                }
                catch (Exception ex)
                {
                    // The error goes to Exceptions.Handle and the loop keeps running with its
                    // parser state as it was.
                    Exceptions.Handle(ex);
                }

                // The one-millisecond sleep keeps the outer loop from spinning while no data is
                // waiting.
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
                    //如果有資料且port有開啟的話
                    if (SendQueue.Count > 0 && (isReceiving))
                    {
                        //取出封包，並送出，只要指定封包號碼，而長度等等是由DataPacket去計算
                        DataPacket send = SendQueue.TakeFirst();
                        byte[] raw = send.GetRawData();

                        // The command is queued for matching only after the write returns, so a
                        // packet whose write throws leaves no entry for the read thread.
                        mPort.Write(raw, 0, raw.Length);
                        SentQueue.Add(send.Command);


                        DA.DesktopAlertShow("# Alert", "Information was sent successfully.", clsAlertDesktop.AlertImage.Successful);
                    }
                }
                catch (Exception ex)
                {
                    Exceptions.Handle(ex);
                }

                Thread.Sleep(1);
            }
        }
        public static ComManager Instance
        {
            get
            {
                // Created lazily on first access, and the constructor starts both threads at that
                // point.
                if (instance == null)
                    instance = new ComManager();
                return instance;
            }
        }


    }
}
