/*
 * Runs a request/response protocol over one serial port. SendPacket frames a packet and writes it
 * while holding a named mutex, then waits for a one-byte ACK or NAK and retries on NAK or timeout.
 * If the packet has a timeout, it then waits for one of the reply commands that packet lists. A
 * receive thread, woken by the port's DataReceived event, stores ACK/NAK bytes in a Response
 * holder and builds STX..ETX frames plus a trailing BCC byte. Valid frames are ACKed, turned into
 * Packet objects, queued and signalled to a waiting sender and to PacketReceived subscribers;
 * frames with a bad BCC are NAKed.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Threading;

namespace CommLib
{
    /// <summary>
    /// シリアル通信クラス
    /// </summary>
    public class CommSerial : IDisposable
    {
        /// <summary>
        /// Signature of the logging callback set through LoggingMethod. When no callback is set,
        /// WriteLog writes a timestamped line to Debug output instead.
        /// </summary>
        public delegate void WriteLogDelegate(string message);

        #region シリアル受信に使用するinner class

        /// <summary>
        /// 受信データキュー
        /// </summary>
        private class ReceiveQueue
        {
            /// <summary>
            /// FIFO of decoded packets. The receive thread fills it, and SendPacket and
            /// GetReceiveData callers read from it. Every access goes through m_ObjLock.
            /// </summary>
            private Queue<Packet> m_RecvQ;
            private readonly object m_ObjLock = new object(); //for lock

            public int Count
            {
                get
                {
                    int cnt = 0;
                    lock (m_ObjLock)
                    {
                        cnt = m_RecvQ.Count;
                    }

                    return cnt;
                }
            }

            /// <summary>
            /// Constructor
            /// </summary>
            public ReceiveQueue()
            {
                m_RecvQ = new Queue<Packet>();
            }

            public void Enqueue(Packet pack)
            {
                lock (m_ObjLock)
                {
                    m_RecvQ.Enqueue(pack);
                }
            }

            /// <summary>
            /// Like Queue&lt;T&gt;.Dequeue, this throws InvalidOperationException when the queue is
            /// empty. Callers check Count or IsReceiveDataExist first.
            /// </summary>
            public Packet Dequeue()
            {
                Packet pack = null;
                lock (m_ObjLock)
                {
                    pack = m_RecvQ.Dequeue();
                }
                return pack;
            }

            /// <summary>
            /// Also throws on an empty queue. WaitReceivePacket calls it only after seeing a
            /// non-zero Count.
            /// </summary>
            public Packet Peek()
            {
                Packet pack = null;
                lock (m_ObjLock)
                {
                    pack = m_RecvQ.Peek();
                }
                return pack;
            }
            public void Clear()
            {
                lock (m_ObjLock)
                {
                    m_RecvQ.Clear();
                }
            }
        }

        /// <summary>
        /// Response(ACK/NAK)格納クラス
        /// </summary>
        private class Response
        {
            /// <summary>
            /// Last ACK or NAK byte stored by the receive thread. 0 means no response is pending.
            /// </summary>
            private byte m_Response = 0;
            private readonly object m_ObjLock = new object(); //for lock
            
            /// <summary>
            /// Response(ACK/NAK)設定
            /// </summary>
            /// <param name="bAckNak"></param>
            public void SetResponse(byte bAckNak)
            {
                lock (m_ObjLock)
                {
                    m_Response = bAckNak;
                }
            }

            /// <summary>
            /// Response(ACK)取得
            /// </summary>
            /// <returns></returns>
            public bool GetResponse()
            {
                bool ret = false;

                lock (m_ObjLock)
                {
                    // Reading consumes the value: it is reset to 0 so a later call cannot see the
                    // same ACK twice. Both a NAK and a cleared value give false.
                    ret = (m_Response == Packet.ACK);
                    m_Response = 0;
                }

                return ret;
            }

            /// <summary>
            /// 格納データクリア
            /// </summary>
            public void Clear()
            {
                lock (m_ObjLock)
                {
                    m_Response = 0;
                }
            }

        }

        /// <summary>
        /// １つのパケットを受信したときに１つのパケットを格納するクラス
        /// </summary>
        private class OnePacketBuffer
        {
            /// <summary>
            /// Bytes of the frame being assembled, from STX through ETX. The BCC byte is never
            /// stored here; ReadComm appends it to a copy.
            /// </summary>
            private List<byte> m_Buff;

            public int Count
            {
                get
                {
                    int cnt = 0;
                    lock (m_ObjLock)
                    {
                        cnt = m_Buff.Count;
                    }

                    return cnt;
                }
            }

            private readonly object m_ObjLock = new object(); //for lock

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="capacity"></param>
            public OnePacketBuffer(int capacity)
            {
                m_Buff = new List<byte>(capacity);
            }

            /// <summary>
            /// データセット
            /// </summary>
            /// <param name="data"></param>
            public void Add(byte data)
            {
                lock (m_ObjLock)
                {
                    m_Buff.Add(data);
                }

            }

            /// <summary>
            /// データ取得
            /// </summary>
            public byte[] GetData()
            {
                byte[] ret;
                lock (m_ObjLock)
                {
                    ret = m_Buff.ToArray();
                }
                return ret;
            }

            /// <summary>
            /// バッファクリア
            /// </summary>
            public void Clear()
            {
                lock (m_ObjLock)
                {
                    m_Buff.Clear();
                }
            }

        }
        #endregion

        #region member
        /// <summary>
        /// Only the initial capacity of the frame list. The list still grows if a longer frame
        /// arrives.
        /// </summary>
        private const int MAX_PACKET_LEN = 180; //最大パケット長
        /// <summary>
        /// Number of write attempts in SendPacket, not extra retries. A packet is written at most 5
        /// times, or 25 times when isBcx is true.
        /// </summary>
        private const int RETRY_MAX_COUNT = 5;  //リトライ回数
        private const int RETRY_MAX_COUNT_BCX = 25; //リトライ回数(列車位置送信)
        /// <summary>
        /// Used in three places: the ACK/NAK wait, the quiet period after which ReceiveThread NAKs
        /// an incomplete frame, and the pause after an exception in the receive loop.
        /// </summary>
        private const int DATA_WAIT_TIME = 500; //ACK/NAK及びデータ受信のタイムアウトms
        protected const int WAIT_END_CLR = 10000;  //案内終了時のタイムアウトms(通常の最大は、500msだが、ダブルドアのモード変更の場合、最大4秒程度かかることもあるため。)
        /// <summary>
        /// WaitReceivePacket uses this in place of the packet's own Timeout for the first RSW or
        /// RW2 in a run.
        /// </summary>
        protected const int WAIT_END_RSW = 20000; //モード変更時のタイムアウト(ダブルドア･･･)
        protected const int WAIT_END_CMD = 4000; //END送信時のタイムアウト(ダブルドア･･･)

        private SerialPort m_Comm; //通信クラス
        private ReceiveQueue m_RecvPacketQ = null; //受信データキュー
        private Response m_ResponseBuff = null; //Response(ACK/NAK)Read後の格納クラス
        private OnePacketBuffer m_OnePacketBuffer = null; //通信データ分割用バッファ

        private Thread m_ThRecv; //受信スレッド
        /// <summary>
        /// Close sets this to end the ReceiveThread loop. The loop re-checks it after each wait of
        /// at most DATA_WAIT_TIME, and Close also signals m_RxDReceiveEvent so the thread wakes at
        /// once.
        /// </summary>
        private bool m_KillRecvThread; //受信スレッド終了フラグ

        //イベント待ち
        private AutoResetEvent m_GetResponseEvent = new AutoResetEvent(false); //Response取得用
        /// <summary>
        /// Set by the DataReceived handler so the receive thread wakes as soon as bytes arrive.
        /// Without a signal it wakes every DATA_WAIT_TIME anyway.
        /// </summary>
        private AutoResetEvent m_RxDReceiveEvent = new AutoResetEvent(false); //データ受信通知用
        /// <summary>
        /// Set once for each queued packet. Because it auto-resets, one successful wait consumes
        /// one Set no matter how many packets are queued, so WaitReceivePacket checks the queue
        /// Count before waiting.
        /// </summary>
        private AutoResetEvent m_PacketReceiveEvent = new AutoResetEvent(false); //パケット受信通知用

        /// <summary>
        /// Serializes writes. A named Mutex is visible across processes, so any process that opens
        /// the same name also takes turns writing.
        /// </summary>
        private Mutex m_MutexForSend; //排他用

        /// <summary>
        /// Counts RSW/RW2 sends in a row; any other command resets it to 0. WaitReceivePacket
        /// stretches the wait to WAIT_END_RSW only while it is 0.
        /// </summary>
        private int m_RwCounter = 0;          //モード変更リクエスト用のカウンタ(5回より大きい場合は、最初の1回のみ時間のかかる処理を行う。)
        /// <summary>
        /// True once ETX has been seen. The next byte received is then treated as the BCC, not as
        /// frame data. Only the receive thread changes it.
        /// </summary>
        private bool m_bCalcBCC = false;

        //イベント
        public event EventHandler PacketReceived;         //受信時イベント

        #endregion

        #region constructor and destructor

        /// <summary>
        /// Builds the port name from the number; for example, PortNo 3 gives "COM3".
        /// </summary>
        public CommSerial(int PortNo)
        {
            init("COM" + PortNo);
        }

        public CommSerial(string PortName)
        {
            init(PortName);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="PortName"></param>
        private void init(string PortName)
        {
            // Framing is fixed at 9600 baud, 8 data bits, even parity and one stop bit. None of
            // these can be changed from outside the class.
            m_Comm = new SerialPort();
            m_Comm.PortName = PortName;
            m_Comm.DataBits = 8;
            m_Comm.Parity = Parity.Even;
            m_Comm.StopBits = StopBits.One;
            m_Comm.BaudRate = 9600;
            // SerialPort raises both handlers on its own worker thread, not on the caller's
            // thread.
            m_Comm.DataReceived += new SerialDataReceivedEventHandler(m_Comm_DataReceived);
            m_Comm.ErrorReceived += new SerialErrorReceivedEventHandler(m_Comm_ErrorReceived);

            //スレッド初期化
            m_ThRecv = new Thread(ReceiveThread);
            m_ThRecv.Name = "ReceiveThread";
            m_ThRecv.Priority = ThreadPriority.Highest; //タイムアウト回避のため、優先度をHighestにした。
            m_KillRecvThread = false;

            m_ResponseBuff = new Response();
            m_RecvPacketQ = new ReceiveQueue();
            m_OnePacketBuffer = new OnePacketBuffer(MAX_PACKET_LEN);
            // initiallyOwned is false, so no thread owns the mutex until WriteComm acquires it.
            m_MutexForSend = new Mutex(false, "GT SYSTEM SEND MUTEX");
        }

        #endregion

        #region public

        /// <summary>
        /// シリアルポートを開く
        /// </summary>
        public void Open()
        {
            // Stale bytes left in the driver buffers are discarded before the receive thread
            // starts, so leftovers are never parsed as a frame.
            m_Comm.Open();
            m_Comm.DiscardInBuffer();
            m_Comm.DiscardOutBuffer();

            //受信スレッド起動
            m_KillRecvThread = false;
            // A Thread can be started only once. A second Open on the same instance throws
            // ThreadStateException.
            m_ThRecv.Start();
        }

        /// <summary>
        /// シリアルポートを閉じる
        /// </summary>
        public void Close()
        {
            // The flag is set before the event is signalled, so the woken thread sees it and
            // leaves its loop.
            m_KillRecvThread = true;
            m_RxDReceiveEvent.Set();
            if (m_ThRecv != null)
            {
                if (m_ThRecv.IsAlive)
                {
                    // The thread gets one second to finish its current pass before it is aborted.
                    if (!m_ThRecv.Join(1000))
                    {
                        m_ThRecv.Abort();
                    }
                }
            }

            //シリアルポートの終了処理
            if (m_Comm != null)
            {
                // m_Comm ends up null, so this instance cannot be opened again.
                m_Comm.Close();
                m_Comm.Dispose();
                m_Comm = null;
            }
        }

        /// <summary>
        /// Responseを送る
        /// </summary>
        /// <param name="ack"></param>
        public void SendResponse(bool ack)
        {
            // A response is one bare byte with no STX, ETX or BCC around it.
            byte[] buff = { (ack) ? Packet.ACK : Packet.NAK };
            WriteComm(buff);
        }

        /// <summary>
        /// データ送信
        /// </summary>
        /// <param name="packet">送信パケット</param>
        /// <param name="isBcx">リトライ回数を増やす場合true</param>
        /// <returns>
        /// 期待レスポンスをデバイスから受信した場合、OK
        /// 受信しなかった場合、NGを返す
        /// </returns>
        public Packet.eRes SendPacket(Packet packet, bool isBcx)
        {
            bool bAcked = false;

            // Example: with isBcx false the loop below writes the packet up to 5 times and stops
            // at the first ACK.
            int retryCnt = (isBcx) ? RETRY_MAX_COUNT_BCX : RETRY_MAX_COUNT; //送信リトライ回数

            for (int iRetry = 0; iRetry < retryCnt; iRetry++)
            {
                // 受信用イベントをリセット
                // 前回のパケットの情報をクリア
                // WriteCommを行なってからクリアした場合、RSWのレスポンスを受信
                // パケットをクリアするという順序でイベントが発生するので。
                m_ResponseBuff.Clear();
                m_RecvPacketQ.Clear();
                m_OnePacketBuffer.Clear();
                m_GetResponseEvent.Reset();
                m_PacketReceiveEvent.Reset();

                //パケットの送信
                WriteComm(Packet.CreateRawPacket(packet.Cmd, packet.Data));

                //ENDはレスポンスを返さないので、レスポンス待ちをしない
                if (packet.Cmd.Equals(Packet.END))
                {
                    // END gets neither an ACK nor a reply, so SendPacket returns OK after the
                    // first write, with no retry and no wait.
                    return Packet.eRes.OK;
                }

                ///////////////////////// Response受信処理 /////////////////////////////
                //ACK.NAK受信を待つ。
                bAcked = GetResponse();
                // A NAK and a 500 ms timeout both return false here and lead to another write.
                // Only an ACK ends the retries.
                if (bAcked)
                {
                    break; // 送信を終了する。
                }
            }

            //リトライオーバー時
            //BCCエラーや、ACK/NAK受信までのタイムアウトなど
            if (!bAcked)
            {
                //無応答でした。
                return Packet.eRes.NG; //返事なしです
            }

            //タイマを使用しているか
            if (packet.Timeout > 0)
            {
                // Only packets with a positive Timeout wait for a reply command. Any other packet
                // returns OK on the ACK alone.
                try
                {
                    //期待されるパケットを受信するまで待つ。
                    if (!WaitReceivePacket(packet))
                    {
                        //タイムアウトしました。
                        return Packet.eRes.Timeout;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while waiting is logged and reported as Timeout instead of
                    // being thrown to the caller.
                    WriteLog(ex.ToString());
                    return Packet.eRes.Timeout; //タイムアウト
                }
            }

            return Packet.eRes.OK; //成功
        }

        /// <summary>
        /// レスポンス取得
        /// </summary>
        /// <returns>ACKならTrue、NAKならFalseを返す。</returns>
        private bool GetResponse()
        {
            //Responseを待っている間にThreadで受信処理が行われる。
            //ACK/NAKのタイムアウトを500msとする。
            if (!m_GetResponseEvent.WaitOne(DATA_WAIT_TIME, false))
            {
                //Response(ACK/NAK)受信タイムアウト
                WriteLog("ACK/NAK Receive Timeout.");
                // A timeout returns false, the same as a NAK, so the caller cannot tell the two
                // apart.
                return false;
            }

            // The event only says that some response byte arrived. The stored byte decides between
            // ACK and NAK, and reading it clears it.
            return m_ResponseBuff.GetResponse();
        }


        /// <summary>
        /// 受信キューではなく、受信イベントスレッドから呼ばれる時に使用。
        /// 受信データがなければブロックするので注意が必要
        /// 受信データがあったらそれを返す
        /// </summary>
        /// <returns></returns>
        private bool WaitReceivePacket(Packet sendPack)
        {
            int waitTime;

            // Timeout is in milliseconds, because it is passed straight to WaitOne.
            waitTime = sendPack.Timeout; //コマンド受信時のタイムアウト

            DateTime start = DateTime.Now;

            // Example: for the first RSW after some other command, the counter is 0, so the wait
            // becomes 20000 ms and the counter becomes 1. An RSW sent straight after that keeps
            // the packet's own Timeout, and the counter becomes 2.
            if (sendPack.Cmd.Equals(Packet.RSW) || sendPack.Cmd.Equals(Packet.RW2))
            {
                //ダブルドア等のモード変更はすぐに終わらないので、時間を変更する必要がある。(2012/08/29 実機にて1.65sec)
                //ダブルロックの解除に10秒以上かかる場合がある。
                if (m_RwCounter == 0) //すぐに終わったらそのまま返す。
                {
                    waitTime = WAIT_END_RSW; //ダブルドアのドア状態検知用
                }
                m_RwCounter++;
            }
            else
            {
                m_RwCounter = 0;
            }

            // Each pass does one of three things: it returns on a wanted reply, discards one
            // unwanted packet, or breaks out on timeout.
            while (true)
            {
                // 返事があるまで待つ
                // One signal can stand for several queued packets, so a queued packet is taken
                // without waiting.
                if (m_RecvPacketQ.Count == 0 && !m_PacketReceiveEvent.WaitOne(waitTime, false))
                {
                    //コマンド受信タイムアウト
                    WriteLog(string.Format("Receive command timeout. command:{0} timeout:{1}",
                        sendPack.Cmd, sendPack.Timeout));
                    break;
                }

                // A signal left from a packet already taken: wait again.
                if (m_RecvPacketQ.Count == 0)
                {
                    continue;
                }

                //指定された受信待ちコマンドの確認
                Packet rcvPack = m_RecvPacketQ.Peek();
                // Compares Cmd with every command in RecvWaitPacks. A matching packet is only
                // peeked and stays in the queue, so the caller can read it with GetReceiveData.
                foreach (string cmd in sendPack.RecvWaitPacks)
                {
                    if (rcvPack.Cmd.Equals(cmd))
                    {
                        return true;
                    }
                }

                // 待つ対象以外なら廃棄する
                m_RecvPacketQ.Dequeue();

                WriteLog("Delete:" + rcvPack.Cmd); //待つ対象以外なら廃棄する。

                //待ち時間を減らす、そうしないと、待っている間にどんどん時間が経過してしまう。
                waitTime = waitTime - (int)(DateTime.Now - start).TotalMilliseconds;
                // The next reduction counts only the time from here.
                start = DateTime.Now;
                // Example: Timeout 3000, and an unwanted packet is dropped after 1200 ms, so
                // waitTime becomes 1800. Another dropped 500 ms later leaves 1300. Once waitTime
                // reaches 0, WaitOne returns at once and the loop breaks unless a packet is
                // already queued.
                if (waitTime < 0) waitTime = 0; //マイナスタイムアウトは禁止。
            }

            // Reached only through the timeout break.
            return false;
        }

        /// <summary>
        /// シリアルポートにパケットを送信する
        /// </summary>
        /// <param name="packet">送信データ</param>
        private void WriteComm(byte[] packet)
        {
            // Waits at most one second for the send mutex. If the wait times out, the exception is
            // caught below and logged, and nothing is written.
            int timeout = 1000; //1sec'
            bool locked = false;

            //シリアル通信
            try
            {
                if (!m_MutexForSend.WaitOne(timeout, false))
                {
                    throw new Exception("Send Timeout.");
                }
                // Recorded so that finally releases the mutex only if it was acquired.
                // ReleaseMutex throws when the thread does not own the mutex.
                locked = true;

                m_Comm.Write(packet, 0, packet.Length);
                m_Comm.BaseStream.Flush();

                // Logs only after the write returned without an exception.
                OnSent(packet);
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown. SendPacket then goes on to wait for an ACK,
                // and that wait times out if nothing was sent.
                WriteLog(ex.ToString());
            }
            finally
            {
                if (locked)
                {
                    m_MutexForSend.ReleaseMutex();
                }
            }
        }

        /// <summary>
        /// 送信時のログリダイレクト用
        /// </summary>
        /// <param name="packet"></param>
        private void OnSent(byte[] packet)
        {
            string strWrite = "";

            //送信方法を切り替える理由は、データの先頭がSTX､終肢にETXとBCCがあるから。
            if (packet.Length == 1)
            {
                if (packet[0] == Packet.ACK)
                {
                    strWrite = "ACK";
                }
                else if (packet[0] == Packet.NAK)
                {
                    strWrite = "NAK";
                }
                else
                {
                    strWrite = Packet.ToHexArrayString(packet);
                }
            }
            else
            {
                strWrite = Packet.ToHexArrayString(packet);
            }
            WriteLog("<SEND> " + strWrite);
        }

        /// <summary>
        /// シリアルポートのデータ所得を感知するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_Comm_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Only signals the event. All reading happens on the receive thread, so bytes are
            // handled in order by a single thread.
            m_RxDReceiveEvent.Set(); 
        }

        /// <summary>
        /// Overrun, parity and framing errors are answered with a NAK. Other error types are only
        /// logged.
        /// </summary>
        void m_Comm_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            try
            {
               WriteLog("ErrorReceived:" + Enum.GetName(typeof(SerialError), e.EventType));

                switch (e.EventType)
                {
                    //レシーバーのバッファがあふれました。 この場合、INBufferを破棄しデータの再同期が行われます。
                    case SerialError.RXOver:
                    //SerialPort オブジェクトのパリティ ビットがハードウェアで検出したパリティ設定に違反しています。
                    case SerialError.RXParity:
                    //データ フレームにストップビットが正しく配置されていません
                    case SerialError.Frame:
                        // The partial frame is not cleared here. The next STX that arrives
                        // discards it.
                        SendResponse(false);
                        break;

                        //特に上記以外は何もしない
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                WriteLog(ex.ToString());
            }
        }

        /// <summary>
        /// 受信処理用スレッド
        /// </summary>
        private void ReceiveThread()
        {
            while (!m_KillRecvThread)
            {
                try
                {
                    //ハンドルを取っていない場合は、ここで取得する。
                    if (m_Comm == null || !m_Comm.IsOpen)
                    {
                        Open();
                    }

                    //受信データがある場合
                    if (m_Comm.BytesToRead > 0)
                    {
                        //シリアルから読み出す
                        ReadComm(m_Comm);
                    }
                    else
                    {
                        //受信がなくなってから500ms待つ
                        if (m_RxDReceiveEvent.WaitOne(DATA_WAIT_TIME, false))
                        {
                            continue; //再ループして受信処理を行う
                        }

                        //1.一つもパケットを受取っていない場合は、
                        //何もしない。
                        //理由:Response(ACK/NAK)をまだ受信していないから

                        //2.２つ以上のパケットを受信済みの場合はnoresponse...
                        if (m_OnePacketBuffer.Count > 0)
                        {
                            //０の時はデータを受信中だと判断できるけど、
                            //０でない時はデータ受信待ち、BCC受信待ちという状態であるに
                            //誤検出の回避
                            if (m_Comm.BytesToRead == 0)
                            {
                                // Example: STX and two data bytes arrive, then the line is quiet
                                // for 500 ms. The buffer holds 3 bytes and no more are waiting, so
                                // a NAK is sent. The buffer is kept, so each further quiet period
                                // sends another NAK until an STX clears it.
                                WriteLog("Next Data Receive Timeout.");
                                SendResponse(false);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged and never end the loop; only m_KillRecvThread does.
                    WriteLog(ex.ToString());
                    // A port that cannot be reopened is tried again after a pause, not at once.
                    Thread.Sleep(DATA_WAIT_TIME);
                }
            }
        }

        /// <summary>
        /// シリアルポートから読み出し
        /// 一つもパケットを受信していない場合はPostResponse,しているかつmaxPacket=1だったらpostPacket,
        /// </summary>
        /// <param name="port"></param>
        private void ReadComm(SerialPort port)
        {
            // Reads everything buffered in one call. A frame can be split across several calls, so
            // frame state is kept between calls in m_OnePacketBuffer and m_bCalcBCC.
            byte[] dataBuff = new byte[port.BytesToRead];
            port.Read(dataBuff, 0, dataBuff.Length);

            foreach (byte bData in dataBuff)
            {
              // ACK and NAK bytes are recognised in any position except the BCC position, even
              // inside a frame, and are never added to the frame.
              if (!m_bCalcBCC)
                {
                    switch (bData)
                    {
                        case Packet.ACK:
                        case Packet.NAK:
                            if (bData == Packet.ACK)
                            {
                                WriteLog("<RECV> ACK");
                            }
                            else
                            {
                                WriteLog("<RECV> NAK");
                            }
                            m_ResponseBuff.SetResponse(bData);
                            m_GetResponseEvent.Set(); //ResWaitの処理がSetの前にすぎると、Setが先に呼んでしまうので注意する。
                            break;

                        case Packet.STX:
                            // Every STX starts a new frame and drops any partial one.
                            m_OnePacketBuffer.Clear();
                            m_OnePacketBuffer.Add(bData);
                            break;

                        case Packet.ETX:
                            m_OnePacketBuffer.Add(bData);
                            m_bCalcBCC = true;
                            break;

                        default:
                            // Bytes that arrive before any STX are also added, and the next STX
                            // discards them.
                            m_OnePacketBuffer.Add(bData);
                            break;
                    }
                }
                else
                {
                    // This byte is the BCC. The flag is reset first, so the next byte is handled
                    // as ordinary input whatever the check below decides.
                    m_bCalcBCC = false;

                    byte[] buffer = m_OnePacketBuffer.GetData();
                    m_OnePacketBuffer.Clear();

                    // The BCC is computed over STX..ETX exactly as received, without the BCC byte
                    // itself.
                    byte calculatedBCC = Packet.CalcBCC(buffer);
                    Array.Resize<byte>(ref buffer, buffer.Length + 1); //終端にBCCを追加
                    buffer[buffer.Length - 1] = bData;

                    if (bData == calculatedBCC)
                    {
                        WriteLog("<RECV> " + Packet.ToHexArrayString(buffer));
                        // The ACK goes out before the frame is decoded, so the device gets its
                        // response even if OnReceivePacket then drops the frame.
                        SendResponse(true);
                        OnReceivePacket(buffer);
                    }
                    else
                    {
                        WriteLog(string.Format("BCC Error. Packet:{0} Correct:{1}",
                            Packet.ToHexArrayString(buffer),
                            calculatedBCC.ToString("X2")));
                        // A frame that fails the check is not queued; only the NAK is sent.
                        SendResponse(false);
                    }
                }
            }
        }

        private void OnReceivePacket(byte[] rawPack)
        {
            // STX ～ BCC までのデータをパケットクラスに変換
            Packet recvPacket = Packet.CreateFromReceivePacket(rawPack);

            //リクエストではなく、レスポンスなのでエラー
            if (recvPacket == null)
            {
                // A frame that CreateFromReceivePacket turns into null is dropped without notice,
                // even though it has already been ACKed.
                return;
            }

            // 受信パケットを通知
            m_RecvPacketQ.Enqueue(recvPacket);
            // The event is set before PacketReceived is raised. A sender blocked in
            // WaitReceivePacket and any subscribers share one queue, so a subscriber that dequeues
            // the packet takes it away from the waiting sender.
            m_PacketReceiveEvent.Set();

            //パケットを受信したことをイベントに通知
            if (PacketReceived != null)
            {
                // Handlers run on the receive thread. No further bytes are read until they return.
                PacketReceived(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Does not block. GetReceiveData throws when the queue is empty, so call this first.
        /// </summary>
        public bool IsReceiveDataExist()
        {
            if (m_RecvPacketQ.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public Packet GetReceiveData()
        {
            // Removes the packet from the queue; a second call does not return the same packet.
            return m_RecvPacketQ.Dequeue();
        }

        #endregion

        #region private

        private WriteLogDelegate m_Logging = null;

        /// <summary>
        /// ログ用のメソッドを設定するプロパティ
        /// </summary>
        public WriteLogDelegate LoggingMethod
        {
            // The getter is private, so callers can set the logger but cannot read it back.
            private get { return m_Logging; }
            set { m_Logging = value; }
        }

        /// <summary>
        /// ログ出力
        /// </summary>
        /// <param name="msg"></param>
        private void WriteLog(string msg)
        {
            if (LoggingMethod != null)
            {
                // The delegate is called from whichever thread logs, including the receive thread
                // and the SerialPort event threads.
                LoggingMethod(msg);
            }
            else
            {
                DateTime now = DateTime.Now;
                Debug.WriteLine(now.ToString("HH:mm:ss.fff") + " " + msg);
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Close stops the receive thread and the port before the wait handles and the mutex are
        /// closed, because the thread waits on m_RxDReceiveEvent.
        /// </summary>
        public void Dispose()
        {
            Close();
            m_MutexForSend.Close();
            m_GetResponseEvent.Close();
            m_RxDReceiveEvent.Close();
            m_PacketReceiveEvent.Close();
        }
        #endregion
    }
}
