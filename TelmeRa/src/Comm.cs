/*
 * Runs every data exchange between the PC and a connected unit over a serial port: export of
 * settings, import, an elevator connection check and a background-image upload. A public entry
 * point stores its inputs and calls Send. Send may ask for a password, then runs SendControl on a
 * thread-pool thread through BeginInvoke and blocks the UI thread in a modal progress dialog until
 * a completion callback closes it. SendControl opens the port and sends the common INI/BCK/DKK
 * packets, whose replies or timeouts fix the unit type through DecidedUnit. It then sends an
 * optional password packet and a queue of kind-specific packets ending in END, all fed one by one
 * through SendLoop and SendPacket. Replies are written into m_RecvUnitData, which replaces the
 * application data after an accepted import, and the fields m_Auth, m_IsCancel, m_Unit and
 * m_SendType are shared between the UI thread and the worker thread.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using CommLib;
using TelmeRa.Common;
using TelmeRa.GUIControls;

namespace TelmeRa
{
    /// <summary>
    /// 本体との通信を担当するクラス
    /// </summary>
    class Comm : IDisposable
    {

        #region 定数定義

        /// <summary>受信待ち時間</summary>
        private const int WAIT_TIME = 500 * 9;

        #endregion 定数定義

        #region 変数定義

        /// <summary>初期化が終了したか</summary>
        private bool m_IsInitEnd;

        /// <summary>認証済みか</summary>
        private bool m_Auth;

        /// <summary>共通部のパケットを送信したか</summary>
        private bool m_IsCommonPacketSent;

        /// <summary>入力されたパスワード</summary>
        private string m_Password;

        /// <summary>本体種別</summary>
        private eUnit m_Unit;

        /// <summary>RS-485通信オブジェクト</summary>
        private CommSerial m_COM;

        /// <summary>ProgressDialog</summary>
        private W06_Progress m_ProgDialog;

        /// <summary>リンクするか</summary>
        private bool m_Link;

        /// <summary>背景画像データ</summary>
        private byte[] m_ImageBytes;

        /// <summary>送信キャンセルされたかどうか</summary>
        private bool m_IsCancel;

        #endregion 変数定義

        #region プロパティ

        /// <summary>受信したUnitData</summary>
        private UnitData m_RecvUnitData;
        /// <summary>受信したUnitData</summary>
        public UnitData RecvUnitData {
            // Holds what the last transfer received; DecidedUnit re-initializes it when a unit
            // type is detected, and after an accepted import this same object is assigned to
            // GTI.UnitData.
            get {
                return m_RecvUnitData;
            }
        }

        #endregion プロパティ

        #region 列挙定義

        /// <summary>送受信の種別</summary>
        private enum eSendType
        {
            /// <summary>エクスポート</summary>
            Export = 0,

            /// <summary>インポート</summary>
            Import = 1,

            /// <summary>エレベータ接続確認</summary>
            ConfirmConnect = 2,

            /// <summary>背景画像送信</summary>
            Image = 3,
        }

        /// <summary>本体種別</summary>
        private enum eUnit
        {
            /// <summary>
            /// Starting value of m_Unit set by the constructor; the packet builders pick GH-style
            /// packets such as MAW, KPW and RWS/RSW/RWE for it.
            /// </summary>
            GH_Unit = 0,

            GT_Unit = 1,

            /// <summary>
            /// Detected when the unit answers BCK with BCX; export and import build a separate,
            /// shorter packet list for this type.
            /// </summary>
            BCX = 2,
        }

        /// <summary>認証処理の結果</summary>
        private enum eAuthRes
        {
            OK = 0,
            NG = 1,

            /// <summary>認証キャンセル</summary>
            Cancel = 2,

            Error = 3,
        }

        /// <summary>送受信の処理状態</summary>
        public enum eSendRes
        {
            /// <summary>
            /// OK is the only value that lets SendLoop go on to the next packet; any other value
            /// empties the queue and ends the loop.
            /// </summary>
            OK = 0,
            NG = 1,
            Cancel = 2,
            Timeout = 3,
            /// <summary>
            /// Returned by SendPacket when the unit's manager code does not match the entered
            /// password; Send then shows an error and asks for the password again.
            /// </summary>
            AuthError = 4,
            /// <summary>
            /// Produced when a reply carries the MER command; SendLoop then stops without sending
            /// END.
            /// </summary>
            ModeError = 5,
            /// <summary>
            /// Returned when DecidedUnit rejects the detected type for this transfer, or when BCK
            /// gets no answer during a connection check.
            /// </summary>
            UnitError = 6,
            UnKnown = 7,
        }

        /// <summary>
        /// Set by m_COM_PacketReceived each time the serial object raises PacketReceived; the
        /// multi-reply loops in SendPacket wait on it when no received packet is queued, and being
        /// auto-reset each Set releases one wait.
        /// </summary>
        private AutoResetEvent m_PacketReceiveEvent = new AutoResetEvent(false);

        #endregion 列挙定義

        #region デリゲート

        /// <summary>送信パケットを作成する処理のデリゲート</summary>
        private delegate Queue<Packet> CreateSendPacketsDelegate(object arg);

        /// <summary>送信処理のデリゲート</summary>
        private delegate eSendRes SendProcessDelegate(eSendType type, bool auth);

        /// <summary>送信処理</summary>
        private SendProcessDelegate m_SendProcess;

        /// <summary>送信処理完了コールバックメソッド</summary>
        private AsyncCallback m_SendProcessCallback;

        /// <summary>送信処理種別</summary>
        private eSendType m_SendType;

        #endregion デリゲート

        #region 通信関連

        /// <summary>
        /// Constructor
        /// </summary>
        public Comm()
        {
            // Only this constructor sets m_IsInitEnd to false, so once an INI has been
            // acknowledged it stays true for later transfers on the same object.
            m_IsInitEnd = false;
            m_Auth = false;
            m_Password = "";
            // GH_Unit is assumed until a BCK or DKK reply decides the type through DecidedUnit;
            // the value is kept from one transfer to the next on this object.
            m_Unit = eUnit.GH_Unit;
            m_Link = false;
            m_IsCancel = false;
            m_ImageBytes = new byte[0];

            // One progress dialog is created here and reused by every Send call, which shows it
            // modally while the worker thread runs.
            m_ProgDialog = new W06_Progress();

            // SendControl is started through BeginInvoke, so all port and packet work runs on a
            // thread-pool thread, away from the UI thread that shows the dialogs.
            m_SendProcess = new SendProcessDelegate(SendControl);
            // Runs on the worker thread once SendControl has returned; it closes the progress
            // dialog, which lets Send leave ShowDialog and call EndInvoke.
            m_SendProcessCallback = new AsyncCallback(SendProcessCallback);

            // Its contents are set per mode by DecidedUnit; until a unit type is detected it keeps
            // the values from this constructor.
            m_RecvUnitData = new UnitData();
        }

        /// <summary>
        /// 通信オブジェクトのオープン
        /// </summary>
        private void Open()
        {
            // Nothing is created when a port object already exists, so a second Open before Close
            // reuses the open port; the port name comes from the application's current data.
            if (m_COM == null) {
                m_COM = new CommSerial(GTI.UnitData.ComName);
                m_COM.LoggingMethod = Log.Write;
                // The handler only sets m_PacketReceiveEvent, which wakes the waits in
                // SendPacket's multi-reply cases.
                m_COM.PacketReceived += new EventHandler(m_COM_PacketReceived);
                m_COM.Open();
            }
        }

        /// <summary>
        /// 通信オブジェクトの破棄
        /// </summary>
        private void Close()
        {
            // Setting m_COM to null afterwards makes the next Open create a new port object.
            if (m_COM != null) {
                m_COM.Close();
                m_COM.Dispose();
                m_COM = null;
            }
        }

        /// <summary>
        /// 通信オブジェクトの破棄
        /// </summary>
        public void Dispose()
        {
            // The port is closed first, then the progress dialog is disposed unless it already is,
            // and the stored image bytes are released.
            Close();

            if (m_ProgDialog != null && !m_ProgDialog.IsDisposed) {
                m_ProgDialog.Dispose();
            }

            m_ImageBytes = null;
        }

        #endregion 通信関連

        #region 送信処理関連

        /// <summary>
        /// データを本体にエクスポートする
        /// </summary>
        public bool Export(bool link)
        {
            Log.Write("start Export ------------------------------>");
            // m_Link is read later on the worker thread by SendControl, which passes it to the
            // export and import packet builders.
            m_Link = link;
            // Export always goes through the password dialog; the auth flag true makes SendControl
            // send the password packet before the export list.
            bool result = Send(eSendType.Export, true, false);
            Log.Write("end   Export <------------------------------");
            return result;
        }

        /// <summary>
        /// データを本体にインポートする
        /// </summary>
        public bool Import(bool link)
        {
            Log.Write("start Import ------------------------------>");
            m_Link = link;
            // Import also needs the password; the link flag chooses between the plain and the link
            // variant of the room-list request.
            bool result = Send(eSendType.Import, true, false);
            Log.Write("end   Import <------------------------------");
            return result;
        }

        /// <summary>
        /// エレベータ情報を確認する
        /// </summary>
        public bool ConfirmConnect()
        {
            Log.Write("start ConfirmConnect ------------------------------>");
            // auth is false, so Send marks the session as authenticated and SendControl sends no
            // password packet; DecidedUnit then accepts only a BCX unit for this kind.
            bool result = Send(eSendType.ConfirmConnect, false, false);
            Log.Write("end   ConfirmConnect <------------------------------");
            return result;
        }

        /// <summary>
        /// 背景画像
        /// </summary>
        public bool SendImage(byte[] imageBytes)
        {
            Log.Write("start SendImage ------------------------------>");
            // Stored for SendControl, which splits it into 160-byte JPD packets on the worker
            // thread.
            m_ImageBytes = imageBytes;
            // Image upload needs the password; AuthProc makes the progress dialog's cancel button
            // visible once the password matches.
            bool result = Send(eSendType.Image, true, true);
            Log.Write("end   SendImage <------------------------------");
            return result;
        }

        /// <summary>
        /// 共通部を作成する
        /// </summary>
        private Queue<Packet> CreateCommonIniPacket()
        {
            // Sent at the start of every transfer: INI, then BCK, which only a BCX unit answers,
            // then DKK, which tells GT from GH by whether it is answered.
            Queue<Packet> queue = new Queue<Packet>();

            queue.Enqueue(new PackINI(Packet.eDiscriminateCode.PC));
            queue.Enqueue(new PackBCK());
            // DKK is only queued when the PC data is in GT mode; without it a non-BCX unit is not
            // identified here and m_Unit keeps its earlier value.
            if (GTI.UnitData.Mode == UnitData.eMode.GT) {
                queue.Enqueue(new PackDKK());
            }
            return queue;
        }

        /// <summary>
        /// 認証用パケットを作成する
        /// </summary>
        private Packet CreateAuthPacket()
        {
            // GT units get MR2 and every other type, BCX included, gets MAR; while m_Auth is false
            // SendPacket passes the reply's manager code to AuthProc.
            Packet pack;
            //送信種別と本体種別でパケット種別が切り替わる　GT:"MR2/MA2" GH:"MAR/MAA"
            if (m_Unit == eUnit.GT_Unit) { pack = new PackMR2(); }
            else { pack = new PackMAR(); }
            return pack;
        }

        /// <summary>
        /// エクスポートパケットを作成する
        /// </summary>
        private Queue<Packet> CreateExportPackets(bool link)
        {
            Queue<Packet> queue = new Queue<Packet>();

            // A BCX export writes the ID code, one REW per residence-to-elevator entry and one ELW
            // per elevator; no language, timer, message or room-list packets are sent to it.
            if (m_Unit == eUnit.BCX) {

                //リレーコントローラ接続確認
                queue.Enqueue(new PackCLR());
                queue.Enqueue(new PackMAW(GTI.UnitData.IdCode));
                foreach (ResidenceElevatorInfo info in GTI.UnitData.LcOutput) {
                    queue.Enqueue(new PackREW(info.ID, info.ElevatorInfo));
                }
                foreach (ElevatorInfo info in GTI.UnitData.Elevator) {
                    queue.Enqueue(new PackELW(info.ID, info.Connect, info.ContactType, info.ActionTime));
                }
            }
            else {

                //本体情報書き込み
                queue.Enqueue(new PackCLR());
                // English is the fallback when LangMode matches none of the six cases.
                Packet.eLangMode langMode = Packet.eLangMode.English;
                switch (GTI.UnitData.LangMode) {
                    case Lang.English: langMode = Packet.eLangMode.English; break;
                    case Lang.French: langMode = Packet.eLangMode.French; break;
                    case Lang.German: langMode = Packet.eLangMode.German; break;
                    case Lang.Spanish: langMode = Packet.eLangMode.Spanish; break;
                    case Lang.Dutch: langMode = Packet.eLangMode.Dutch; break;
                    case Lang.Italian: langMode = Packet.eLangMode.Italian; break;
                }
                queue.Enqueue(new PackLAW(langMode));
                //パスワード書き込み
                if (m_Unit == eUnit.GH_Unit) {
                    queue.Enqueue(new PackMAW(GTI.UnitData.IdCode));
                }
                else {
                    queue.Enqueue(new PackMW2(GTI.UnitData.IdCode));
                }
                //タイマー書き込み
                queue.Enqueue(new PackTMW(Packet.eTimerNum.OperationTime, GTI.UnitData.OpeTimer));
                queue.Enqueue(new PackTMW(Packet.eTimerNum.ProgressTime, GTI.UnitData.PrgTimer));
                queue.Enqueue(new PackTMW(Packet.eTimerNum.CallTime, GTI.UnitData.CallTimer));
                queue.Enqueue(new PackTMW(Packet.eTimerNum.ScrollTime, GTI.UnitData.ScrollSpeed));
                //ﾒｯｾｰｼﾞ書き込み
                queue.Enqueue(new PackMGW(CommonFunc.ConvertSpecialChar(GTI.UnitData.DispMessage, false)));

                // Only GT units are sent the access-code digit count.
                if (m_Unit == eUnit.GT_Unit) {
                    queue.Enqueue(new PackKNW(GTI.UnitData.AccessCodeFigure));
                }
                //暗証番号
                string[] accessCode = GTI.UnitData.AccessCode;
                if (m_Unit == eUnit.GH_Unit) {
                    // Entries are numbered from 1 by array position and empty slots are skipped,
                    // so numbers can have gaps: codes at index 0 and 2 give packets numbered 1 and
                    // 3.
                    for (int i = 0; i < accessCode.Length; i++) {
                        if (string.IsNullOrEmpty(accessCode[i])) { continue; }
                        queue.Enqueue(new PackKPW(i + 1, accessCode[i]));
                    }
                }
                else {
                    for (int i = 0; i < accessCode.Length; i++) {
                        if (string.IsNullOrEmpty(accessCode[i])) { continue; }
                        queue.Enqueue(new PackKW2(i + 1, accessCode[i]));
                    }
                }

                //部屋番号
                ResidenceInfo[] residenceArray;
                // The room list is framed by a start and an end packet (RWS…RWE for GH, WS2…WE2
                // otherwise), with rooms sorted by room number and each carrying the session link
                // flag and its own link.
                if (m_Unit == eUnit.GH_Unit) {
                    queue.Enqueue(new PackRWS());
                    residenceArray = GTI.UnitData.GetResidenceData(ResidenceComparer.eSortItem.RoomNo);
                    foreach (ResidenceInfo info in residenceArray) {
                        // Room number and name pass through ConvertSpecialChar with false before
                        // sending; the import path stores received names without that call.
                        queue.Enqueue(new PackRSW(CommonFunc.ConvertSpecialChar(info.RoomNo, false),
                                                  CommonFunc.ConvertSpecialChar(info.RoomName, false),
                                                  info.ID,
                                                  link,
                                                  info.Link));
                    }
                    queue.Enqueue(new PackRWE());
                }
                else {
                    queue.Enqueue(new PackWS2());
                    residenceArray = GTI.UnitData.GetResidenceData(ResidenceComparer.eSortItem.RoomNo);
                    foreach (ResidenceInfo info in residenceArray) {
                        queue.Enqueue(new PackRW2(CommonFunc.ConvertSpecialChar(info.RoomNo, false),
                                                  CommonFunc.ConvertSpecialChar(info.RoomName, false),
                                                  info.ID,
                                                  link,
                                                  info.Link));
                    }
                    queue.Enqueue(new PackWE2());
                }

                if (m_Unit == eUnit.GT_Unit) {

                    //ゲートウェイ端末設定
                    T09_TerminalSetting term = (T09_TerminalSetting)GTI.MainForm.GetTabWindow(FrmMain.TAB_TERMI);

                    if (term.IsChecked_GTNS) {
                        queue.Enqueue(new PackSTW(Packet.eTerminalParam.NS_SearchOrder, GTI.UnitData.NS_SearchOrder));
                    }
                    if (term.IsChecked_GTMK) {
                        queue.Enqueue(new PackSTW(Packet.eTerminalParam.MK_CallEx, GTI.UnitData.MK_CallEx));
                        queue.Enqueue(new PackSTW(Packet.eTerminalParam.MK_EmergencyEx, GTI.UnitData.MK_EmergencyEx));
                        queue.Enqueue(new PackSTW(Packet.eTerminalParam.MK_ScrollSpeed, GTI.UnitData.MK_ScrollSpeed));
                        queue.Enqueue(new PackSTW(Packet.eTerminalParam.MK_SearchOrder, GTI.UnitData.MK_SearchOrder));
                    }
                    if (term.IsChecked_GTNDM) {
                        queue.Enqueue(new PackSTW(Packet.eTerminalParam.ND_Monitor, GTI.UnitData.NDM_Monitor));
                        queue.Enqueue(new PackSTW(Packet.eTerminalParam.ND_CallDisp, GTI.UnitData.NDM_CallDisp));
                        queue.Enqueue(new PackSTW(Packet.eTerminalParam.ND_RoomNoDisp, GTI.UnitData.NDM_RoomNoDisp));
                        queue.Enqueue(new PackSTW(Packet.eTerminalParam.ND_UnlockTime, GTI.UnitData.NDM_UnlockTime));
                        queue.Enqueue(new PackSTW(Packet.eTerminalParam.ND_SoundLang, GTI.UnitData.NDM_SoundLang));
                        queue.Enqueue(new PackSTW(Packet.eTerminalParam.ND_Message, GTI.UnitData.NDM_Message));
                        queue.Enqueue(new PackSTW(Packet.eTerminalParam.ND_ChangeCamera, GTI.UnitData.NDM_ChangeCamera));
                        queue.Enqueue(new PackSTW(Packet.eTerminalParam.ND_Brightness, GTI.UnitData.NDM_Brightness));
                        queue.Enqueue(new PackSTW(Packet.eTerminalParam.ND_SearchOrder, GTI.UnitData.NDM_SearchOrder));
                    }
                }
            }
            return queue;
        }

        /// <summary>
        /// インポートパケットを作成する
        /// </summary>
        private Queue<Packet> CreateImportPackets(bool link)
        {
            Queue<Packet> queue = new Queue<Packet>();

            // A BCX import reads the manager code, one RER per residence slot, one ELR per
            // elevator slot, and then the bulk ECR connection state.
            if (m_Unit == eUnit.BCX) {

                //リレーコントローラ接続確認
                queue.Enqueue(new PackMAR());
                //部屋番号
                for (int i = 0; i < UnitData.RESIDENCE_MAX; i++) { queue.Enqueue(new PackRER(i + 1)); }
                //エレベータとの接続状態
                for (int i = 0; i < UnitData.ELEVATOR_MAX; i++) { queue.Enqueue(new PackELR(i + 1)); }
                //一括読み取り
                queue.Enqueue(new PackECR());
            }
            else {
                //本体情報読み取り
                queue.Enqueue(new PackLAR());
                // This MAR/MR2 comes after the password step, where m_Auth is already true, so
                // SendPacket stores its reply as the received ID code.
                if (m_Unit == eUnit.GH_Unit) {
                    queue.Enqueue(new PackMAR());
                }
                else {
                    queue.Enqueue(new PackMR2());
                }
                queue.Enqueue(new PackTMR(Packet.eTimerNum.OperationTime));
                queue.Enqueue(new PackTMR(Packet.eTimerNum.ProgressTime));
                queue.Enqueue(new PackTMR(Packet.eTimerNum.CallTime));
                queue.Enqueue(new PackTMR(Packet.eTimerNum.ScrollTime));
                queue.Enqueue(new PackMGR());
                if (m_Unit == eUnit.GT_Unit) {
                    queue.Enqueue(new PackKNR());
                }

                //暗証番号
                if (m_Unit == eUnit.GH_Unit) {
                    // KPS or PS2 asks for all access codes in one request; SendPacket then reads
                    // up to ACCESSCODE_MAX_GH or ACCESSCODE_MAX_GT replies.
                    queue.Enqueue(new PackKPS());
                }
                else {
                    queue.Enqueue(new PackPS2());
                }

                //部屋番号
                if (m_Unit == eUnit.GH_Unit) {
                    // With link the link variant (RLS/LS2) is requested, otherwise RSS/SS2;
                    // SendPacket reads the replies of all four with the same loop.
                    if (link) {
                        queue.Enqueue(new PackRLS());
                    }
                    else {
                        queue.Enqueue(new PackRSS());
                    }
                }
                else {
                    if (link) {
                        queue.Enqueue(new PackLS2());
                    }
                    else {
                        queue.Enqueue(new PackSS2());
                    }
                }

                // STR is answered by a stream of STA packets that SendPacket reads until another
                // command arrives.
                if (m_Unit == eUnit.GT_Unit) {
                    queue.Enqueue(new PackSTR());
                }
            }
            return queue;
        }

        /// <summary>
        /// エレベータとの接続状態確認
        /// </summary>
        private Queue<Packet> CreateConfirmElevatorConnectPackets()
        {
            Queue<Packet> queue = new Queue<Packet>();
            // The connection check sends only ECR; SendControl adds END after it.
            queue.Enqueue(new PackECR());
            return queue;
        }

        /// <summary>
        /// 背景画像送信
        /// </summary>
        private Queue<Packet> CreateSendImagePackets(byte[] imgBytes)
        {
            Queue<Packet> queue = new Queue<Packet>();

            //JPSをqueueに入れる
            //背景画像ファイルをqueueに入れる
            //  byte配列をコマンド長に分割する（分割数＋残バイトの有無）
            //      残バイトは0x46を埋める
            //  分割数分繰り返してqueueに入れる
            //JPEをqueueに入れる

            int cnt = (int)System.Math.Ceiling((double)imgBytes.Length / 160d);
            // JPS announces the chunk count before any data.
            queue.Enqueue(new PackJPS(cnt));

            // The work buffer holds a whole number of chunks; for 400 bytes it is 480 long, and
            // bytes 400 to 479 are filled with 0x46.
            byte[] work = new byte[cnt * 160];
            Array.Copy(imgBytes, work, imgBytes.Length);
            for(int i = imgBytes.Length; i < work.Length; i++){
                work[i] = 0x46;
            }
            
            // An empty image gives 0 chunks, so only JPS(0) and JPE are queued.
            for (int i = 0; i < cnt; i++) {
                byte[] src = new byte[160];
                Array.Copy(work, 160 * i, src, 0, 160);
                queue.Enqueue(new PackJPD(src));
            }
            queue.Enqueue(new PackJPE());

            return queue;
        }

        /// <summary>
        /// 送信処理切替え
        /// </summary>
        /// <returns>true : 送信できた</returns>
        private bool Send(eSendType sendType, bool auth, bool canCancel)
        {
            bool result = false;

            // Kept in a field so SendLoop, SendPacket, AuthProc and DecidedUnit on the worker
            // thread can branch on the transfer kind.
            m_SendType = sendType;

            //認証あり
            if (auth) {
                //認証ダイアログ表示
                using (W05_Auth dialog = new W05_Auth()) {
                    // Any dialog result other than OK ends the transfer before the port is opened
                    // or the worker is started.
                    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) {

                        Log.Write("Cancel");
                        return false;
                    }
                    m_Password = dialog.Password;
                }
                // A new password step starts unauthenticated, so the unit's code is compared again.
                m_Auth = false;
            }
            else {

                // Without a password step the session counts as authenticated, so MAR/MR2 replies
                // are stored as the ID code rather than compared.
                m_Auth = true;
            }

            // A cancel belongs to one transfer and does not carry over to the next.
            m_IsCancel = false;
            //送信処理開始
            IAsyncResult ar = m_SendProcess.BeginInvoke(sendType, auth, m_SendProcessCallback, null);

            //プログレスダイアログ表示
            //  コールバックメソッドで処理される場合と、
            //  キャンセルボタンが押された場合にダイアログクローズ
            if (m_ProgDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                // SendLoop reads this flag before each packet, so the worker keeps running until
                // its next step and then stops or, for an image, sends JPE.
                m_IsCancel = true;
            }

            //送受信結果
            eSendRes sendRes = m_SendProcess.EndInvoke(ar);
            // By this point EndInvoke has waited for SendControl to return, even when Cancel
            // closed the dialog early.
            Log.Write("result:" + Enum.GetName(typeof(eSendRes), sendRes));


            //受信したデータにファイルパスをセットする
            m_RecvUnitData.SaveFilePath = GTI.UnitData.SaveFilePath;

            //送受信結果の処理
            switch (sendRes) {

                case eSendRes.OK:
                    //注意！
                    //コールバックメソッドがスレッド上で動くので
                    //通信が終わったら、ダイアログを閉じるようにしている。

                    if (sendType == eSendType.Import) {

                        // The received rooms are checked by CheckResidence on the current data;
                        // when rejected, the current data is kept and false is returned.
                        if (!GTI.UnitData.CheckResidence(m_RecvUnitData.Residence)) {
                            W99_SystemError.Show(new Exception("Residence Data Error!"));
                            return false;
                        }
                        // The received object itself becomes the application's data, and the tabs
                        // and view menu are then rebuilt from it.
                        GTI.UnitData = m_RecvUnitData;

                        //画面表示替え
                        GTI.MainForm.RefreshTabWindow();
                        GTI.MainForm.ResetViewMenu();
                    }
                    else if (sendType == eSendType.ConfirmConnect) {

                        ((T07_Lift1)GTI.MainForm.GetTabWindow(FrmMain.TAB_LIFT1)).
                            SetConnectState(m_RecvUnitData.ElevatorConnectState);
                    }

                    // The success message is shown for every transfer kind that ends with OK,
                    // export and image included.
                    using (W10_Dialog dialog = new W10_Dialog(GTI.LangFile.COMMUNI_SUCORMSG, GTButtons.OK)) {
                        dialog.ShowDialog();
                    }
                    result = true;
                    break;

                case eSendRes.AuthError:
                    //認証エラー
                    //認証エラーダイアログ
                    W09_Error.Show(GTI.LangFile.AUTH_ERRORMSG);
                    // The bar is reset, then Send calls itself with the same arguments, which
                    // shows the password dialog again; this repeats until the password matches,
                    // the dialog is cancelled, or another result ends it.
                    ProgressCountup(0);
                    //認証をやり直す
                    result = Send(sendType, auth, canCancel);
                    break;

                // SendLoop sends no END in this case; only the mode error message is shown and
                // false is returned.
                case eSendRes.ModeError:
                    //モード(LV9)未対応エラーダイアログ
                    W09_Error.Show(GTI.LangFile.COMMUNI_MODEERR);
                    break;
                // A cancelled transfer returns false without any message.
                case eSendRes.Cancel:
                    //キャンセルの場合はエラーダイアログ表示をしない
                    break;
                // Timeout, NG, UnitError and UnKnown all show the general communication error and
                // return false.
                default:
                    //通信エラー
                    //通信エラーダイアログ
                    W09_Error.Show(GTI.LangFile.COMMUNI_ERRORMSG);
                    break;
            }

            return result;
        }

        #endregion

        #region 送信関連

        /// <summary>
        /// 送信処理が終わっだときに呼ばれるメソッド
        /// </summary>
        /// <param name="ar"></param>
        private void SendProcessCallback(IAsyncResult ar)
        {
            // The dialog is closed 500 ms after SendControl returns; ProgressDialogClose marshals
            // the close to the UI thread, which lets ShowDialog in Send return.
            Thread.Sleep(500);
            ProgressDialogClose();
            // SendControl's finally block has already closed the port; Close does nothing when
            // m_COM is null, so this second call is harmless.
            Close();
        }

        /// <summary>
        /// 通信制御処理
        /// </summary>
        /// <returns>false : 送信失敗</returns>
        private eSendRes SendControl(eSendType type, bool auth)
        {
            // Every path through this method ends in the finally block, which closes the port.
            try {
                eSendRes sendResult = eSendRes.NG;

                //接続
                Open();

                //プログレスダイアログの表示を待つ
                if (!m_ProgDialog.ShownEvent.WaitOne(10000, false)) {
                    throw new Exception("Progress dialog shown timeout error.");
                }

                // False while the common packets go out, so SendLoop resets the bar and maps this
                // phase to 0–10.
                m_IsCommonPacketSent = false;
                // When the common phase fails, the password packet and the main queue are skipped
                // and this result is returned.
                sendResult = SendLoop(CreateCommonIniPacket());

                if (sendResult == eSendRes.OK) {
                    if (auth) {
                        //認証パケットの送信
                        sendResult = SendPacket(CreateAuthPacket());
                    }
                }

                if (sendResult == eSendRes.OK) {

                    // Set before the main queue so SendLoop maps its progress to 10–99 and shows
                    // 100 at the end.
                    m_IsCommonPacketSent = true;

                    //送受信処理の作成
                    Queue<Packet> sendPackList = new Queue<Packet>();
                    switch (type) {
                        case eSendType.Export:
                            sendPackList = CreateExportPackets(m_Link);
                            break;
                        case eSendType.Import:
                            sendPackList = CreateImportPackets(m_Link);
                            break;
                        case eSendType.ConfirmConnect:
                            sendPackList = CreateConfirmElevatorConnectPackets();
                            break;
                        case eSendType.Image:
                            sendPackList = CreateSendImagePackets(m_ImageBytes);
                            break;
                    }
                    // Every main queue ends with END after the kind-specific packets.
                    sendPackList.Enqueue(new PackEND());
                    sendResult = SendLoop(sendPackList);
                }

                return sendResult;
            }
            catch (Exception ex) {

                // Exceptions from Open, the dialog wait or packet I/O are logged and turned into
                // NG.
                Log.Write(ex.ToString());

                try {
                    // END is only attempted once an INI has been acknowledged; any exception while
                    // sending it is swallowed.
                    if (m_IsInitEnd) {
                        SendPacket(new PackEND());
                    }
                }
                catch { }

                return eSendRes.NG;
            }
            finally {

                //切断
                Close();
            }
        }

        /// <summary>
        /// パケットを送受信する
        /// </summary>
        private eSendRes SendLoop(Queue<Packet> sendPacks)
        {
            eSendRes result = eSendRes.NG;

            // Defaults for the main phase; the common phase uses 10 instead and also resets the
            // bar to 0.
            int progMax = 99;
            int progNow = 1;
            // Taken before any dequeue, so progNow/progCnt runs from 1/n up to n/n.
            int progCnt = sendPacks.Count;
            if (!m_IsCommonPacketSent) {
                progMax = 10;
                ProgressCountup(0);
            }

            while (sendPacks.Count > 0) {

                //キャンセル処理
                if (m_IsCancel) {
                    //背景画像送信の場合
                    //  電文送信数が不定のため最後のコマンドに書き換える
                    if (m_SendType == eSendType.Image) {
                        // Image cancel drops the remaining JPD chunks and END but still sends JPE;
                        // if the unit accepts JPE the loop ends with OK.
                        sendPacks.Clear();
                        sendPacks.Enqueue(new PackJPE());
                    }
                    //それ以外は直ちにキャンセル
                    else {
                        // Other transfers stop at once on cancel. END is not sent, and
                        // SendControl's finally block closes the port.
                        result = eSendRes.Cancel;
                        break;
                    }
                }

                // Main phase with 5 packets gives 1*89/5+10 = 27, then 45, 63, 81 and 99; common
                // phase with 3 packets gives 1*10/3 = 3, then 6 and 10.
                int progress = progNow * progMax / progCnt;
                if (!m_IsCommonPacketSent) {
                    progress = progNow * progMax / progCnt;
                }
                else {
                    progress = progNow * (progMax - 10) / progCnt + 10;
                }
                ProgressCountup(progress);
                progNow++;

                Packet pack = sendPacks.Dequeue();
                result = SendPacket(pack);

                if (result == eSendRes.OK) {

                    // Each accepted packet is followed by a 100 ms pause before the next one is
                    // sent.
                    Thread.Sleep(100);
                }
                else {
                    //残りの電文を削除して終了
                    sendPacks.Clear();

                    // A mode error ends the exchange without END.
                    if (result == eSendRes.ModeError) {
                        //本体処理モード切り替えエラー
                        //ENDコマンドを送らずに終了する。
                    }
                    else {
                        //INI送って失敗してたら送らない
                        //認証処理が失敗してたら送らない
                        if (m_IsInitEnd) {
                            // END is only sent if an INI was acknowledged on this object; its own
                            // result is ignored.
                            SendPacket(new PackEND());
                        }
                    }
                }
            }
            // 100 is only shown when the main phase ended with OK, not after the common phase.
            if (m_IsCommonPacketSent && result == eSendRes.OK) {
                ProgressCountup(100);
            }
            return result;
        }

        /// <summary>
        /// パケットを送受信する
        /// </summary>
        private eSendRes SendPacket(Packet sendPack)
        {
            // The BCX flag is passed to the serial layer with every send.
            bool isBcx = (m_Unit == eUnit.BCX);

            eSendRes result = eSendRes.NG;
            int rcvCnt = 0;
            Packet rcvPack = null;

            // The serial result picks the branch: OK means a reply may be read, Timeout is
            // interpreted only for BCK and DKK, and anything else is NG.
            Packet.eRes res = m_COM.SendPacket(sendPack, isBcx);
            Log.Write(string.Format("Send[{0}] Result:{1}", sendPack.Cmd, res));

            if (res == Packet.eRes.OK) {

                switch (sendPack.Cmd) {

                    case "INI":
                        // Recording INI success lets the error paths in SendLoop and SendControl
                        // send END later.
                        m_IsInitEnd = true;
                        //特に何もしない
                        break;

                    case "END":
                        //特に何もしない
                        break;

                    //PC⇒本体接続確認
                    case "BCK":
                        // A reply other than BCX leaves the unit type unchanged, and the result is
                        // OK unless that reply is MER.
                        rcvPack = m_COM.GetReceiveData();
                        if (rcvPack.Cmd.Equals("BCX")) {
                            //ユニット種別が確定する
                            if (!DecidedUnit(eUnit.BCX)) {
                                return eSendRes.UnitError;
                            }
                        }
                        break;

                    case "DKK":
                        rcvPack = m_COM.GetReceiveData();
                        // A GT unit answers DKK with DKX; DecidedUnit may still reject GT for this
                        // transfer kind.
                        if (rcvPack.Cmd.Equals("DKX")) {

                            //GT本体が応答したらユニット種別が確定する
                            if (!DecidedUnit(eUnit.GT_Unit)) {
                                return eSendRes.UnitError;
                            }
                        }
                        break;

                    //部屋番号書込
                    case "RWS":
                    // These commands read no reply here and end as OK.
                    case "WS2":
                    case "RWE":
                    case "WE2":
                    //背景画像交信
                    case "JPS":
                        break;

                    //本体⇒PCのデータ送受信
                    case "CLR":
                    case "ELW":
                    case "TMW":
                    case "MGW":
                    case "KNW":
                    case "KPW":
                    case "KW2":
                    case "MAW":
                    case "MW2":
                    case "LAW":
                    case "REW":
                    case "RSW":
                    case "RW2":
                    case "KPD":
                    case "KD2":
                    case "RSD":
                    case "RD2":
                    case "STW":
                    // Write commands expect EOK; EER or ERR give NG, and any other reply falls
                    // through to the MER check at the end.
                    rcvPack = m_COM.GetReceiveData();
                    if (rcvPack.Cmd.Equals("EOK")) {
                        //そのままとする
                    }
                    else if (rcvPack.Cmd.Equals("EER")) {
                        return eSendRes.NG;
                    }
                    else if (rcvPack.Cmd.Equals("ERR")) {
                        return eSendRes.NG;
                    }
                    break;

                    case "JPD":
                    // The JPD reply is read, but only a MER reply changes the result.
                    rcvPack = m_COM.GetReceiveData();
                    if (rcvPack.Cmd.Equals("JPR")) {
                        //そのままとする
                    }
                    break;
                    case "JPE":
                    // JPT accepts the upload; JPF gives NG.
                    rcvPack = m_COM.GetReceiveData();
                    if (rcvPack.Cmd.Equals("JPT")) {
                        //そのままとする
                    }
                    else if (rcvPack.Cmd.Equals("JPF")) {
                        return eSendRes.NG;
                    }
                    break;

                    //エレベータ状態確認
                    case "ELR":
                    rcvPack = m_COM.GetReceiveData();
                    if (rcvPack.Cmd.Equals("ELA")) {
                        ElevatorInfo info;
                        PackELA pack = (PackELA)rcvPack;
                        info = new ElevatorInfo(pack.Num, pack.Connect, pack.ContactType, pack.ActionTime);
                        // Stored by the elevator number from the reply, at index number-1.
                        m_RecvUnitData.Elevator[info.ID - 1] = info;
                    }
                    else if (rcvPack.Cmd.Equals("NOT")) {
                        // NOT means the unit has no data for that elevator; the number is then
                        // taken from the ELR request, with fixed values 0, 0, 1.
                        int num = ((PackELR)sendPack).Num;
                        ElevatorInfo info = new ElevatorInfo(num, 0, 0, 1);
                        m_RecvUnitData.Elevator[num - 1] = info;
                    }
                    break;

                    //エレベータ情報一括確認
                    case "ECR":
                    rcvPack = m_COM.GetReceiveData();
                    if (rcvPack.Cmd.Equals("ECA")) {
                        PackECA pack = (PackECA)rcvPack;
                        // Copies as many states as the reply carries, from index 0 up.
                        for (int i = 0; i < pack.ElevatorConnect.Length; i++) {
                            m_RecvUnitData.ElevatorConnectState[i] = pack.ElevatorConnect[i];
                        }
                    }
                    break;

                    //本体情報送受信
                    case "TMR":
                    rcvPack = m_COM.GetReceiveData();
                    if (rcvPack.Cmd.Equals("TMA")) {
                        PackTMA pack = (PackTMA)rcvPack;
                        // The timer number in the reply decides which of the four fields gets the
                        // value.
                        switch (pack.TimerNum) {
                            case Packet.eTimerNum.OperationTime:
                                m_RecvUnitData.OpeTimer = pack.Value;
                                break;
                            case Packet.eTimerNum.ProgressTime:
                                m_RecvUnitData.PrgTimer = pack.Value;
                                break;
                            case Packet.eTimerNum.CallTime:
                                m_RecvUnitData.CallTimer = pack.Value;
                                break;
                            case Packet.eTimerNum.ScrollTime:
                                m_RecvUnitData.ScrollSpeed = pack.Value;
                                break;
                        }
                    }
                    break;

                    case "MGR":
                    rcvPack = m_COM.GetReceiveData();
                    if (rcvPack.Cmd.Equals("MGA")) {
                        PackMGA pack = (PackMGA)rcvPack;
                        m_RecvUnitData.DispMessage = pack.Message;
                    }
                    break;

                    case "KNR":
                    rcvPack = m_COM.GetReceiveData();
                    if (rcvPack.Cmd.Equals("KNA")) {
                        PackKNA pack = (PackKNA)rcvPack;
                        m_RecvUnitData.AccessCodeFigure = pack.Figure;
                    }
                    break;

                    case "KPR":
                    rcvPack = m_COM.GetReceiveData();
                    if (rcvPack.Cmd.Equals("KPA")) {
                        PackKPA pack = (PackKPA)rcvPack;
                        // Stored at RegCode-1, so registration codes start at 1.
                        m_RecvUnitData.AccessCode[pack.RegCode - 1] = pack.KeyPassword;
                    }
                    break;

                    case "KR2":
                    rcvPack = m_COM.GetReceiveData();
                    if (rcvPack.Cmd.Equals("KA2")) {
                        PackKA2 pack = (PackKA2)rcvPack;
                        m_RecvUnitData.AccessCode[pack.RegCode - 1] = pack.KeyPassword;
                    }
                    break;

                    case "MAR":
                    rcvPack = m_COM.GetReceiveData();
                    if (rcvPack.Cmd.Equals("MAA")) {
                        PackMAA pack = (PackMAA)rcvPack;
                        // Before authentication the manager code is compared with the entered
                        // password; after it the same reply is stored as the received ID code.
                        if (!m_Auth) {
                            if (!AuthProc(pack.ManagerCode)) {
                                return eSendRes.AuthError;
                            }
                        }
                        else {
                            m_RecvUnitData.IdCode = pack.ManagerCode;
                        }
                    }
                    break;

                    case "MR2":
                    rcvPack = m_COM.GetReceiveData();
                    if (rcvPack.Cmd.Equals("MA2")) {
                        PackMA2 pack = (PackMA2)rcvPack;
                        if (!m_Auth) {
                            if (!AuthProc(pack.ManagerCode)) {
                                return eSendRes.AuthError;
                            }
                        }
                        else {
                            m_RecvUnitData.IdCode = pack.ManagerCode;
                        }
                    }
                    break;

                    case "LAR":
                    rcvPack = m_COM.GetReceiveData();
                    if (rcvPack.Cmd.Equals("LAA")) {
                        PackLAA pack = (PackLAA)rcvPack;
                        Lang lang = Lang.English;
                        switch (pack.LangMode) {
                            case Packet.eLangMode.English: lang = Lang.English; break;
                            case Packet.eLangMode.French: lang = Lang.French; break;
                            case Packet.eLangMode.German: lang = Lang.German; break;
                            case Packet.eLangMode.Spanish: lang = Lang.Spanish; break;
                            case Packet.eLangMode.Dutch: lang = Lang.Dutch; break;
                            case Packet.eLangMode.Italian: lang = Lang.Italian; break;
                        }
                        m_RecvUnitData.LangMode = lang;
                    }
                    break;

                    case "RER":
                    rcvPack = m_COM.GetReceiveData();
                    if (rcvPack.Cmd.Equals("REA")) {
                        PackREA pack = (PackREA)rcvPack;
                        ResidenceElevatorInfo info;
                        info = new ResidenceElevatorInfo(pack.ID, pack.ElevatorInfo);
                        m_RecvUnitData.LcOutput[info.ID - 1] = info;
                    }
                    break;

                    case "RSR":
                    rcvPack = m_COM.GetReceiveData();
                    if (rcvPack.Cmd.Equals("RSA")) {
                        PackRSA pack = (PackRSA)rcvPack;
                        ResidenceInfo info;
                        info = new ResidenceInfo(pack.ID, pack.RoomNo, pack.Name, pack.Link);
                        m_RecvUnitData.Residence[info.ID - 1] = info;
                        // The data-wide Link flag follows the last room read: a null or empty link
                        // clears it, any other link sets it.
                        if (info.Link == null || info.Link.Length == 0) {
                            m_RecvUnitData.Link = false;
                        }
                        else {
                            m_RecvUnitData.Link = true;
                        }
                    }
                    break;

                    case "RR2":
                    rcvPack = m_COM.GetReceiveData();
                    if (rcvPack.Cmd.Equals("RA2")) {
                        PackRA2 pack = (PackRA2)rcvPack;
                        ResidenceInfo info;
                        info = new ResidenceInfo(pack.ID, pack.RoomNo, pack.Name, pack.Link);
                        m_RecvUnitData.Residence[info.ID - 1] = info;
                        if (info.Link == null || info.Link.Length == 0) {
                            m_RecvUnitData.Link = false;
                        }
                        else {
                            m_RecvUnitData.Link = true;
                        }
                    }
                    break;

                    case "RSS":
                    case "SS2":
                    case "RLS":
                    case "LS2":
                    // Reads a stream of room replies until RESIDENCE_MAX entries have been stored,
                    // another command arrives, or no packet comes within WAIT_TIME.
                    rcvCnt = 0;
                    while (rcvCnt < UnitData.RESIDENCE_MAX) {
                        if (m_COM.IsReceiveDataExist()) {
                            rcvPack = m_COM.GetReceiveData();
                        }
                        else {
                            // Waits up to WAIT_TIME (500*9 = 4500 ms) for the next arrival; on a
                            // timeout, a packet already queued is still read, otherwise the result
                            // is Timeout.
                            if (!m_PacketReceiveEvent.WaitOne(WAIT_TIME, false)) {
                                if (!m_COM.IsReceiveDataExist()) {
                                    Log.Write("Serial Read Timeout..............");
                                    return eSendRes.Timeout;
                                }
                            }
                            // Goes back to the top to read the packet that arrived.
                            continue;
                        }
                        ResidenceInfo info = null;
                        if (rcvPack.Cmd.Equals("RSA")) {
                            PackRSA pack = (PackRSA)rcvPack;
                            info = new ResidenceInfo(pack.ID, pack.RoomNo, pack.Name, pack.Link);
                        }
                        else if (rcvPack.Cmd.Equals("RA2")) {
                            PackRA2 pack = (PackRA2)rcvPack;
                            info = new ResidenceInfo(pack.ID, pack.RoomNo, pack.Name, pack.Link);
                        }
                        else {
                            // Any other reply ends the loop early; it stays in rcvPack, so a MER
                            // reply still becomes ModeError below.
                            break;
                        }
                        if (info != null) {
                            m_RecvUnitData.Residence[info.ID - 1] = info;
                            if (info.Link == null || info.Link.Length == 0) {
                                m_RecvUnitData.Link = false;
                            }
                            else {
                                m_RecvUnitData.Link = true;
                            }
                            // Only RSA/RA2 entries count toward the RESIDENCE_MAX limit.
                            rcvCnt++;
                        }
                    }
                    break;

                    //暗証番号の受信
                    case "KPS":
                    case "PS2":
                    rcvCnt = 0;
                    // Only KPS and PS2 reach this case, so the fallback of 1 is always replaced by
                    // one of the two limits.
                    int maxPack = 1;
                    if (sendPack.Cmd.Equals("KPS")) {
                        maxPack = UnitData.ACCESSCODE_MAX_GH;
                    }
                    else if (sendPack.Cmd.Equals("PS2")) {
                        maxPack = UnitData.ACCESSCODE_MAX_GT;
                    }
                    // Reads up to maxPack access-code replies; a reply of another command ends the
                    // loop early, and a timeout returns Timeout.
                    while (rcvCnt < maxPack) {
                        if (m_COM.IsReceiveDataExist()) {
                            rcvPack = m_COM.GetReceiveData();
                        }
                        else {
                            if (!m_PacketReceiveEvent.WaitOne(WAIT_TIME, false)) {
                                if (!m_COM.IsReceiveDataExist()) {
                                    Log.Write("Serial Read Timeout..............");
                                    return eSendRes.Timeout;
                                }
                            }
                            continue;
                        }
                        if (rcvPack.Cmd.Equals("KPA")) {
                            PackKPA pack = (PackKPA)rcvPack;
                            m_RecvUnitData.AccessCode[pack.RegCode - 1] = pack.KeyPassword;
                            rcvCnt++;
                        }
                        else if (rcvPack.Cmd.Equals("KA2")) {
                            PackKA2 pack = (PackKA2)rcvPack;
                            m_RecvUnitData.AccessCode[pack.RegCode - 1] = pack.KeyPassword;
                            rcvCnt++;
                        }
                        else {
                            break;
                        }
                    }
                    break;

                    //ｹﾞｰﾄｳｪｲ端末設定受信
                    case "STR":
                    // No count limit here: STA replies are read until another command arrives or
                    // the wait times out.
                    while (true) {
                        if (m_COM.IsReceiveDataExist()) {
                            rcvPack = m_COM.GetReceiveData();
                        }
                        else {
                            if (!m_PacketReceiveEvent.WaitOne(WAIT_TIME, false)) {
                                if (!m_COM.IsReceiveDataExist()) {
                                    Log.Write("Serial Read Timeout..............");
                                    return eSendRes.Timeout;
                                }
                            }
                            continue;
                        }
                        if (rcvPack.Cmd.Equals("STA")) {

                            PackSTA pack = (PackSTA)rcvPack;
                            switch (pack.TerminalParam) {
                                case Packet.eTerminalParam.NS_SearchOrder:
                                    m_RecvUnitData.NS_SearchOrder = pack.Value;
                                    break;
                                case Packet.eTerminalParam.MK_CallEx:
                                    m_RecvUnitData.MK_CallEx = pack.Value;
                                    break;
                                case Packet.eTerminalParam.MK_EmergencyEx:
                                    m_RecvUnitData.MK_EmergencyEx = pack.Value;
                                    break;
                                case Packet.eTerminalParam.MK_ScrollSpeed:
                                    m_RecvUnitData.MK_ScrollSpeed = pack.Value;
                                    break;
                                case Packet.eTerminalParam.MK_SearchOrder:
                                    m_RecvUnitData.MK_SearchOrder = pack.Value;
                                    break;
                                case Packet.eTerminalParam.ND_Monitor:
                                    m_RecvUnitData.NDM_Monitor = pack.Value;
                                    break;
                                case Packet.eTerminalParam.ND_CallDisp:
                                    m_RecvUnitData.NDM_CallDisp = pack.Value;
                                    break;
                                case Packet.eTerminalParam.ND_RoomNoDisp:
                                    m_RecvUnitData.NDM_RoomNoDisp = pack.Value;
                                    break;
                                case Packet.eTerminalParam.ND_UnlockTime:
                                    m_RecvUnitData.NDM_UnlockTime = pack.Value;
                                    break;
                                case Packet.eTerminalParam.ND_SoundLang:
                                    m_RecvUnitData.NDM_SoundLang = pack.Value;
                                    break;
                                case Packet.eTerminalParam.ND_Message:
                                    m_RecvUnitData.NDM_Message = pack.Value;
                                    break;
                                case Packet.eTerminalParam.ND_ChangeCamera:
                                    m_RecvUnitData.NDM_ChangeCamera = pack.Value;
                                    break;
                                case Packet.eTerminalParam.ND_Brightness:
                                    m_RecvUnitData.NDM_Brightness = pack.Value;
                                    break;
                                case Packet.eTerminalParam.ND_SearchOrder:
                                    m_RecvUnitData.NDM_SearchOrder = pack.Value;
                                    break;
                            }

                            // Uses the second letter of the enum name to mark which groups were
                            // received: NS_ gives 'S', MK_ gives 'K' and ND_ gives 'D'.
                            switch (Enum.GetName(typeof(Packet.eTerminalParam), pack.TerminalParam)[1]) {
                                case 'S': m_RecvUnitData.RecvImpGT_NS = true; break;
                                case 'K': m_RecvUnitData.RecvImpGT_MK = true; break;
                                case 'D': m_RecvUnitData.RecvImpGT_NDM = true; break;
                            }
                        }
                        else {
                            // The non-STA reply ends the loop and is kept in rcvPack for the MER
                            // check.
                            break;
                        }
                    }
                    break;

                    default:
                    // Commands with no case here still end as OK when the serial send succeeded.
                    Log.Write("Program miss. command:" + sendPack.Cmd);
                    break;
                }
            }
            else if (res == Packet.eRes.Timeout) {
                switch (sendPack.Cmd) {
                    //BCX以外の本体は応答しない
                    case "BCK":
                        // Only BCX answers BCK, so a timeout means another type; a connection
                        // check then gives UnitError, since only BCX fits it.
                        if (m_SendType == eSendType.ConfirmConnect) {
                            return eSendRes.UnitError;
                        }
                        return eSendRes.OK;

                    //GH本体は応答しない
                    case "DKK":
                        // Once BCK has identified BCX, a DKK timeout changes nothing.
                        if (m_Unit == eUnit.BCX) {
                            return eSendRes.OK;
                        }
                        // Otherwise no answer to DKK means a GH unit.
                        if (!DecidedUnit(eUnit.GH_Unit)) {
                            return eSendRes.UnitError;
                        }
                        return eSendRes.OK;

                    default:
                        return eSendRes.Timeout;
                }
            }
            else {
                return eSendRes.NG;
            }

            if (rcvPack != null) {
                // A MER reply from any reply-reading case turns the result into ModeError; this is
                // reached only when the serial send succeeded and no case returned earlier.
                if (rcvPack.Cmd.Equals("MER")) {
                    return eSendRes.ModeError;
                }
            }
            return eSendRes.OK;
        }

        #endregion 送信関連

        #region 認証関連

        /// <summary>
        /// 認証処理
        /// </summary>
        private bool AuthProc(string password)
        {
            //パスワードが取れなかったら初期値をセット
            if (string.IsNullOrEmpty(password)) {
                // An empty code from the unit is replaced with a fixed default before comparing.
                password = "*1111";
            }

            // string.Equals with one argument compares ordinally, so case and every character must
            // match the dialog password.
            if (m_Password.Equals(password)) {
                m_Auth = true;
                //SendImageの場合プログレスダイアログにキャンセルボタンを表示する
                if (m_SendType == eSendType.Image) {
                    // Only image transfers get the cancel button, and only after the password
                    // matched.
                    ProgressCancelButtonVisible(true);
                }
                return true;
            }
            else {
                m_Auth = false;
                // END is sent at once; the AuthError result then makes SendControl skip the main
                // queue and Send ask for the password again.
                SendPacket(new PackEND());
                return false;
            }
        }

        #endregion 認証関連

        #region ユニットの確定

        /// <summary>
        /// ユニット種別を「送信種別」「本体種別」「GT端末設定有無」で決定する
        /// </summary>
        /// <returns>false : 不整合が起こる処理ならfalseを返す</returns>
        private bool DecidedUnit(eUnit unitType)
        {
            // m_Unit is set before the checks, so it holds the detected type even when false is
            // returned.
            m_Unit = unitType;
            if (m_SendType == eSendType.Export) {
                // In export only a GH unit meets a rejection here, and only when the PC data is in
                // GT mode; GT and BCX pass.
                if (GTI.UnitData.Mode == UnitData.eMode.GT) {
                    if (unitType == eUnit.GH_Unit) {
                        //送信処理：エクスポート　本体処理：GT操作モード　PC：GT操作モード　本体：GH操作モード
                        Log.Write("Unit error. [1001]");
                        return false;
                    }
                }
            }
            else if (m_SendType == eSendType.Import) {
                //何もしない
            }
            else if (m_SendType == eSendType.ConfirmConnect) {
                // A connection check accepts only BCX.
                if (unitType != eUnit.BCX) {
                    //送信処理：接続確認　本体：GT or GH
                    Log.Write("Unit error. [1002]");
                    return false;
                }
            }
            else if (m_SendType == eSendType.Image) {
                // An image upload accepts only GT.
                if (unitType != eUnit.GT_Unit) {
                    //送信処理：背景画像送信　本体：GH or BCX
                    Log.Write("Unit error. [1003]");
                    return false;
                }
            }

            //受信したモード毎のデータだけのクラスを作る
            if (unitType == eUnit.GT_Unit) { m_RecvUnitData.Initialize(UnitData.eMode.GT); }
            else if (unitType == eUnit.GH_Unit) { m_RecvUnitData.Initialize(UnitData.eMode.GH); }
            else {
                m_RecvUnitData.Initialize(GTI.UnitData.Mode);
                //Liftを区別できるように
                if (unitType == eUnit.BCX) { m_RecvUnitData.Lift = true; }
            }

            Log.Write("PC <---> Unit:" + Enum.GetName(typeof(eUnit), m_Unit));
            return true;
        }

        #endregion

        #region Event

        /// <summary>
        /// パケットを受信したとき
        /// </summary>
        private void m_COM_PacketReceived(object sender, EventArgs e)
        {
            // Only wakes a waiting receive loop; the packet itself is read from the serial
            // object's queue.
            m_PacketReceiveEvent.Set();
        }

        #endregion Event

        #region ProgressDialog

        /// <summary>
        /// プログレスダイアログの表示
        /// </summary>
        private void ProgressDialogShow(bool cancel)
        {
            // Each dialog helper runs on the worker thread and uses Invoke, which blocks until the
            // UI thread has run the delegate; when the handle is not yet created or the dialog is
            // disposed, the call does nothing.
            if (m_ProgDialog != null && m_ProgDialog.IsHandleCreated && !m_ProgDialog.IsDisposed) {
                m_ProgDialog.Invoke((System.Windows.Forms.MethodInvoker)delegate {
                    m_ProgDialog.ShowDialog();
                });
            }
        }

        /// <summary>
        /// プログレスダイアログの表示を切り替える
        /// </summary>
        private void ProgressDialogVisibleChange(bool visible)
        {
            // Same guard as the other helpers: no handle or a disposed dialog means no change.
            if (m_ProgDialog != null && m_ProgDialog.IsHandleCreated && !m_ProgDialog.IsDisposed) {
                m_ProgDialog.Invoke((System.Windows.Forms.MethodInvoker)delegate {
                    m_ProgDialog.Visible = visible;
                });
            }
        }
        /// <summary>
        /// プログレスダイアログを閉じる
        /// </summary>
        private void ProgressDialogClose()
        {
            // Closing the modal dialog makes ShowDialog in Send return, which lets Send go on to
            // EndInvoke.
            if (m_ProgDialog != null && m_ProgDialog.IsHandleCreated && !m_ProgDialog.IsDisposed) {
                m_ProgDialog.Invoke((System.Windows.Forms.MethodInvoker)delegate {
                    m_ProgDialog.Close();
                });
            }
        }

        /// <summary>
        /// プログレスバーをカウントアップする
        /// </summary>
        private void ProgressCountup(int count)
        {
            // Receives the percentages computed in SendLoop, 0 to 100.
            if (m_ProgDialog != null && m_ProgDialog.IsHandleCreated && !m_ProgDialog.IsDisposed) {
                m_ProgDialog.Invoke((System.Windows.Forms.MethodInvoker)delegate {
                    m_ProgDialog.CountUp(count);
                });
            }
        }

        /// <summary>
        /// プログレスダイアログのCancelボタンを表示する
        /// </summary>
        private void ProgressCancelButtonVisible(bool visible)
        {
            // Called by AuthProc only for image uploads, after the password matched.
            if (m_ProgDialog != null && m_ProgDialog.IsHandleCreated && !m_ProgDialog.IsDisposed) {
                m_ProgDialog.Invoke((System.Windows.Forms.MethodInvoker)delegate {
                    m_ProgDialog.IsShowCancelButton = visible;
                });
            }
        }

        #endregion ProgressDialog
    }
}
