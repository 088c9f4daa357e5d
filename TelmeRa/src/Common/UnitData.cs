/*
 * Holds every setting of one unit in GH or GT mode, checks most values as they are assigned, and
 * reads and writes them as a tab-separated text file. Validated property setters call a matching
 * Check method and throw an Exception naming the field when it fails, so a rejected value is never
 * stored through the property. Initialize and LoadUnitDataSaveFile both assign through these
 * setters, and Mode has to be set first because the limits for access codes, the greeting message
 * and the residence table depend on it. Save writes one key per line and continues arrays and
 * tables on lines that start with a tab, which GetArrayData and GetTableData read back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using TelmeRa.GUIControls;


namespace TelmeRa.Common
{
    /// <summary>
    /// ICloneable is met by a shallow copy (see Clone). The default constructor runs Initialize
    /// with GH, so a new object already holds a complete GH setup, partly taken from GTI.SystemIni.
    /// </summary>
    public class UnitData : ICloneable
    {
        #region const

        /// <summary>
        /// Tokens that GetSettingString writes for true and false. On load, LINK and LIFT accept
        /// only these two, and any other token makes the load throw.
        /// </summary>
        const string STRING_SETTING = "SETTING";
        const string STRING_UNSETTING = "NOTHING";
        /// <summary>
        /// WriteLine writes this in place of a null value, so a null field turns into an empty
        /// field between two tabs.
        /// </summary>
        const string NULL_VALUE = "";
        /// <summary>
        /// Tab separates the key from the values and the values from each other. A line whose first
        /// character is a tab has an empty key, and the loader reads it as a continuation of the
        /// previous key's array or table.
        /// </summary>
        const char SEPARATOR = '\t';

        /// <summary>
        /// Besides capping GH access codes at 20, this value is the upper bound for each LcOutput
        /// elevator value in CheckResidenceElevator and for NDM_UnlockTime in CheckUnlockTime. It
        /// is also the number of codes written per line when Save writes GT codes.
        /// </summary>
        public const int ACCESSCODE_MAX_GH = 20;
        /// <summary>
        /// Save writes GT codes in lines of ACCESSCODE_MAX_GH, so the default 500 slots take 25
        /// lines, the first keyed ACCESSCODE and the other 24 starting with a tab.
        /// </summary>
        public const int ACCESSCODE_MAX_GT = 500;
        /// <summary>
        /// Caps the number of rows in the residence table and in LcOutput. It is also the largest
        /// residence ID and the largest number accepted after a link's first character in
        /// IsCorrectLink.
        /// </summary>
        public const int RESIDENCE_MAX = 500;
        /// <summary>
        /// Sets the number of elevator entries, the number of values in each LcOutput row, and the
        /// GH limit on call-name length in CheckResidence.
        /// </summary>
        public const int ELEVATOR_MAX = 16;
        /// <summary>
        /// GetSaveFileName returns this name while SaveFilePath is empty.
        /// </summary>
        public const string NEW_FILENAME = "newfile.ghn";

        #endregion const

        #region 列挙型
        /// <summary>
        /// Initialize resets this to NonEdit, and no other code in this class changes or reads it.
        /// </summary>
        public enum eEditMode : int
        {
            NonEdit = 0,
            Editting = 1,
        }

        /// <summary>
        /// Save writes the integer value after the MODE key, and only in GT mode. The loader
        /// compares the number it reads with these values and defaults to GH when no MODE line
        /// exists.
        /// </summary>
        public enum eMode : int
        {
            GH = 0,
            GT = 1,
        }
        #endregion 列挙型

        #region メンバ
        /// <summary>
        /// Room number shared by CheckSameRoomName, IsExistSameRoomName and FindOverlapResidence.
        /// List.FindAll passes only the element to its predicate, so the room number to match
        /// travels through this field. CheckSameRoomName clears it before each pass.
        /// </summary>
        private string m_TargetRoomNo = "";

        private eMode m_Mode = eMode.GH;
        private eEditMode m_EditMode = eEditMode.NonEdit;

        private string m_ComName;
        private Lang m_LangMode;
        private string m_IdCode;
        private int m_AccessCodeFigure;
        /// <summary>
        /// Initialize sizes the array by mode: 20 slots for GH and 500 for GT. Null or empty slots
        /// are allowed and pass CheckAccessCode.
        /// </summary>
        private string[] m_AccessCode;
        private int m_OpeTimer;
        private int m_PrgTimer;
        private int m_CallTimer;
        private int m_ScrollSpeed;
        private string m_DispMessage;
        private bool m_Link;
        /// <summary>
        /// Initialize fills all RESIDENCE_MAX slots with fresh objects. Only entries with a RoomNo
        /// take part in the duplicate and name checks, in sorting and in saving.
        /// </summary>
        private ResidenceInfo[] m_Residence;
        private bool m_Lift;
        private ElevatorInfo[] m_Elevator;
        /// <summary>
        /// No validation applies to this array, and Save and LoadUnitDataSaveFile neither write nor
        /// read it.
        /// </summary>
        private bool[] m_ElevatorConnectState;
        private ResidenceElevatorInfo[] m_LcOutput;
        private int m_NS_SearchOrder;
        private int m_MK_CallEx;
        private int m_MK_EmergencyEx;
        private int m_MK_ScrollSpeed;
        private int m_MK_SearchOrder;
        private int m_NDM_SearchOrder;
        private int m_NDM_Monitor;
        private int m_NDM_CallDisp;
        private int m_NDM_RoomNoDisp;
        private int m_NDM_UnlockTime;
        private int m_NDM_SoundLang;
        private int m_NDM_Message;
        private int m_NDM_ChangeCamera;
        private int m_NDM_Brightness;
        private bool m_RecvImpGT_NS;
        private bool m_RecvImpGT_MK;
        private bool m_RecvImpGT_NDM;
        private string m_SaveFilePath = string.Empty;


        #endregion メンバ

        #region プロパティ
        /// <summary>
        /// CheckAccessCodeList, CheckMessage, CheckResidence with its helpers, and Save all branch
        /// on this value. Change Mode before assigning values whose limits depend on it, or they
        /// are checked against the old mode's limits.
        /// </summary>
        public eMode Mode
        {
            get { return m_Mode; }
            set { m_Mode = value; }
        }

        public eEditMode EditMode
        {
            get { return m_EditMode; }
            set { m_EditMode = value; }
        }

        public string ComName
        {
            get { return m_ComName; }
            set { m_ComName = value; }
        }

        public Lang LangMode
        {
            get { return m_LangMode; }
            set { m_LangMode = value; }
        }

        /// <summary>
        /// The setter checks the new value and throws before assigning, so a rejected value leaves
        /// the old one in place. Every validated setter below works the same way, and an invalid
        /// value from GTI.SystemIni or from a file makes Initialize or the load throw.
        /// </summary>
        public string IdCode
        {
            get { return m_IdCode; }
            set
            {
                if (!CheckIdCode(value))
                {
                    throw new Exception("Unit Setting Data Error [IdCode].");
                }
                m_IdCode = value;
            }
        }

        /// <summary>
        /// The int is turned into a string so the same CheckAccessCodeFigure can serve text input.
        /// The allowed range is 4 to 6.
        /// </summary>
        public int AccessCodeFigure
        {
            get { return m_AccessCodeFigure; }
            set
            {
                if (!CheckAccessCodeFigure(value.ToString()))
                {
                    throw new Exception("Unit Setting Data Error [AccessCodeFigure].");
                }
                m_AccessCodeFigure = value;
            }
        }

        /// <summary>
        /// Every code is checked against the current AccessCodeFigure, so set the figure before the
        /// codes. The getter returns the stored array itself, and writing into its elements
        /// bypasses this check.
        /// </summary>
        public string[] AccessCode
        {
            get { return m_AccessCode; }
            set
            {
                if (!CheckAccessCodeList(value, AccessCodeFigure))
                {
                    throw new Exception("Unit Setting Data Error [AccessCode].");
                }
                m_AccessCode = value;
            }
        }

        public int OpeTimer
        {
            get { return m_OpeTimer; }
            set
            {
                if (!CheckOpeTimer(value.ToString()))
                {
                    throw new Exception("Unit Setting Data Error [OpeTimer].");
                }
                m_OpeTimer = value;
            }
        }

        public int PrgTimer
        {
            get { return m_PrgTimer; }
            set
            {
                if (!CheckPrgTimer(value.ToString()))
                {
                    throw new Exception("Unit Setting Data Error [PrgTimer].");
                }
                m_PrgTimer = value;
            }
        }

        public int CallTimer
        {
            get { return m_CallTimer; }
            set
            {
                if (!CheckCallTimer(value.ToString()))
                {
                    throw new Exception("Unit Setting Data Error [CallTimer].");
                }
                m_CallTimer = value;
            }
        }

        public int ScrollSpeed
        {
            get { return m_ScrollSpeed; }
            set
            {
                if (!CheckScrollSpeed(value.ToString()))
                {
                    throw new Exception("Unit Setting Data Error [ScrollSpeed].");
                }
                m_ScrollSpeed = value;
            }
        }

        /// <summary>
        /// The value goes through ConvertSpecialChar with true before it is checked and stored.
        /// Save writes it back through ConvertSpecialChar with false, so the stored form differs
        /// from both the file form and the input form.
        /// </summary>
        public string DispMessage
        {
            get { return m_DispMessage; }
            set
            {
                value = CommonFunc.ConvertSpecialChar(value, true);

                if (!CheckMessage(value))
                {
                    throw new Exception("Unit Setting Data Error [DispMessage].");
                }
                m_DispMessage = value;
            }
        }

        /// <summary>
        /// There is no check here. Save writes the flag as SETTING or NOTHING.
        /// </summary>
        public bool Link
        {
            get { return m_Link; }
            set { m_Link = value; }
        }

        /// <summary>
        /// CheckResidence validates the whole table at once, including cross-entry rules such as
        /// duplicate room numbers. As with AccessCode, editing elements of the returned array skips
        /// the check.
        /// </summary>
        public ResidenceInfo[] Residence
        {
            get { return m_Residence; }
            set
            {
                if (!CheckResidence(value))
                {
                    throw new Exception("Unit Setting Data Error [Residence].");
                }
                m_Residence = value;
            }
        }

        public bool Lift
        {
            get { return m_Lift; }
            set { m_Lift = value; }
        }

        /// <summary>
        /// CheckElevator limits the array to 16 entries with Connect and ContactType of 0 or 1 and
        /// ActionTime from 1 to 600.
        /// </summary>
        public ElevatorInfo[] Elevator
        {
            get { return m_Elevator; }
            set
            {
                if (!CheckElevator(value))
                {
                    throw new Exception("Unit Setting Data Error [Elevator].");
                }
                m_Elevator = value;
            }
        }

        public bool[] ElevatorConnectState
        {
            get { return m_ElevatorConnectState; }
            set { m_ElevatorConnectState = value; }
        }

        /// <summary>
        /// Each row needs an ID from 1 to 500 and at most 16 elevator values, each from 0 to 20.
        /// </summary>
        public ResidenceElevatorInfo[] LcOutput
        {
            get { return m_LcOutput; }
            set
            {
                if (!CheckResidenceElevator(value))
                {
                    throw new Exception("Unit Setting Data Error [LcOutput].");
                }
                m_LcOutput = value;
            }
        }

        /// <summary>
        /// This and the GT settings below are only written by Save in GT mode, though their setters
        /// accept values in either mode. The search orders allow only 0 or 1.
        /// </summary>
        public int NS_SearchOrder
        {
            get { return m_NS_SearchOrder; }
            set
            {
                if (!CheckSearchOrder(value.ToString()))
                {
                    throw new Exception("Unit Setting Data Error [GT-NS Search Order].");
                }
                m_NS_SearchOrder = value;
            }
        }

        /// <summary>
        /// CheckIhoOutput allows only 0 or 1, the same as MK_EmergencyEx.
        /// </summary>
        public int MK_CallEx
        {
            get { return m_MK_CallEx; }
            set
            {
                if (!CheckIhoOutput(value.ToString()))
                {
                    throw new Exception("Unit Setting Data Error [GT-MK Call Ex].");
                }
                m_MK_CallEx = value;
            }
        }

        public int MK_EmergencyEx
        {
            get { return m_MK_EmergencyEx; }
            set
            {
                if (!CheckIhoOutput(value.ToString()))
                {
                    throw new Exception("Unit Setting Data Error [GT-MK Emergency Ex].");
                }
                m_MK_EmergencyEx = value;
            }
        }

        /// <summary>
        /// This shares the 0 to 9 range of ScrollSpeed through CheckScrollSpeed.
        /// </summary>
        public int MK_ScrollSpeed
        {
            get { return m_MK_ScrollSpeed; }
            set
            {
                if (!CheckScrollSpeed(value.ToString()))
                {
                    throw new Exception("Unit Setting Data Error [GT-MK Scroll Speed].");
                }
                m_MK_ScrollSpeed = value;
            }
        }

        public int MK_SearchOrder
        {
            get { return m_MK_SearchOrder; }
            set
            {
                if (!CheckSearchOrder(value.ToString()))
                {
                    throw new Exception("Unit Setting Data Error [GT-MK Search Order].");
                }
                m_MK_SearchOrder = value;
            }
        }

        public int NDM_SearchOrder
        {
            get { return m_NDM_SearchOrder; }
            set
            {
                if (!CheckSearchOrder(value.ToString()))
                {
                    throw new Exception("Unit Setting Data Error [GT-NDM Search Order].");
                }
                m_NDM_SearchOrder = value;
            }
        }

        public int NDM_Monitor
        {
            get { return m_NDM_Monitor; }
            set
            {
                if (!CheckMonitor(value.ToString()))
                {
                    throw new Exception("Unit Setting Data Error [GT-NDM Monitor].");
                }
                m_NDM_Monitor = value;
            }
        }

        /// <summary>
        /// The allowed range is 0 to 3.
        /// </summary>
        public int NDM_CallDisp
        {
            get { return m_NDM_CallDisp; }
            set
            {
                if (!CheckCallDisp(value.ToString()))
                {
                    throw new Exception("Unit Setting Data Error [GT-NDM Call Display].");
                }
                m_NDM_CallDisp = value;
            }
        }

        public int NDM_RoomNoDisp
        {
            get { return m_NDM_RoomNoDisp; }
            set
            {
                if (!CheckRoomNoOff(value.ToString()))
                {
                    throw new Exception("Unit Setting Data Error [GT-NDM RoomNo Display].");
                }
                m_NDM_RoomNoDisp = value;
            }
        }

        /// <summary>
        /// The allowed range is 0 to ACCESSCODE_MAX_GH, that is 0 to 20.
        /// </summary>
        public int NDM_UnlockTime
        {
            get { return m_NDM_UnlockTime; }
            set
            {
                if (!CheckUnlockTime(value.ToString()))
                {
                    throw new Exception("Unit Setting Data Error [GT-NDM Unlock Time].");
                }
                m_NDM_UnlockTime = value;
            }
        }

        /// <summary>
        /// The allowed range is 0 to 6.
        /// </summary>
        public int NDM_SoundLang
        {
            get { return m_NDM_SoundLang; }
            set
            {
                if (!CheckSoundLang(value.ToString()))
                {
                    throw new Exception("Unit Setting Data Error [GT-NDM Sound Language].");
                }
                m_NDM_SoundLang = value;
            }
        }

        /// <summary>
        /// The allowed range is 0 to 3, the same as NDM_CallDisp.
        /// </summary>
        public int NDM_Message
        {
            get { return m_NDM_Message; }
            set
            {
                if (!CheckMessageSetting(value.ToString()))
                {
                    throw new Exception("Unit Setting Data Error [GT-NDM Message].");
                }
                m_NDM_Message = value;
            }
        }

        public int NDM_ChangeCamera
        {
            get { return m_NDM_ChangeCamera; }
            set
            {
                if (!CheckChangeCamera(value.ToString()))
                {
                    throw new Exception("Unit Setting Data Error [GT-NDM Change Camera].");
                }
                m_NDM_ChangeCamera = value;
            }
        }

        /// <summary>
        /// The allowed range is 0 to 9, and Initialize sets 6.
        /// </summary>
        public int NDM_Brightness
        {
            get { return m_NDM_Brightness; }
            set
            {
                if (!CheckBrightness(value.ToString()))
                {
                    throw new Exception("Unit Setting Data Error [GT-NDM Brightness].");
                }
                m_NDM_Brightness = value;
            }
        }

        /// <summary>
        /// The loader sets these three flags from the NS_SETTING, MK_SETTING and NDM_SETTING lines,
        /// and Save writes them as 1 or 0 in GT mode only.
        /// </summary>
        public bool RecvImpGT_NS
        {
            get { return m_RecvImpGT_NS; }
            set { m_RecvImpGT_NS = value; }
        }

        public bool RecvImpGT_MK
        {
            get { return m_RecvImpGT_MK; }
            set { m_RecvImpGT_MK = value; }
        }

        public bool RecvImpGT_NDM
        {
            get { return m_RecvImpGT_NDM; }
            set { m_RecvImpGT_NDM = value; }
        }

        /// <summary>
        /// Initialize clears this, but Save and LoadUnitDataSaveFile do not set it, so whoever
        /// calls them has to store the path. GetSaveFileName reads it.
        /// </summary>
        public string SaveFilePath
        {
            get { return m_SaveFilePath; }
            set { m_SaveFilePath = value; }
        }
        #endregion プロパティ

        #region  各パラメータチェック
        /// <summary>
        /// 言語モード チェック処理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckLangMode(string value)
        {
            // Enum.Parse throws for a name that is not in Lang, and the catch turns that into
            // false after logging it. A numeric string also parses.
            try
            {
                Enum.Parse(typeof(Lang), value);
                return true;
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 識別ｺｰﾄﾞ チェック処理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckIdCode(string value)
        {
            try
            {
                // An empty code is allowed. Otherwise the code must be exactly five characters:
                // '*' followed by four characters that UInt32.TryParse accepts. For example,
                // "*0123" passes, "01234" fails on the first character and "*12a4" fails to parse.
                // A null value throws on Length inside the try and yields false.
                if (value.Length == 0)
                {
                    return true;
                }

                if (value.Length != 5)
                {
                    return false;
                }

                //「*」以外の文字を検出した場合は入力を無効とする
                if (!value[0].Equals('*'))
                {
                    return false;
                }

                UInt32 valNum = 0;
                if (!UInt32.TryParse(value.Substring(1), out valNum))
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 有効パスワード桁数 チェック処理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckAccessCodeFigure(string value)
        {
            try
            {
                // Text that is not a number throws inside int.Parse and yields false. For example,
                // "5" passes, while "3" and "7" fall outside 4 to 6.
                int val = int.Parse(value);

                if (val < 4 || val > 6)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 許可コード(共通解除データ) チェック処理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckAccessCodeList(string[] value, int figure)
        {
            try
            {
                // The count limit follows the current Mode: 20 for GH and 500 for GT. A null array
                // throws on Length and is reported as false.
                if (Mode == eMode.GH)
                {
                    if (value.Length > ACCESSCODE_MAX_GH)
                    {
                        return false;
                    }
                }
                else
                {
                    if (value.Length > ACCESSCODE_MAX_GT)
                    {
                        return false;
                    }
                }

                // The first code that fails stops the loop, and the whole list is then rejected.
                foreach (string data in value)
                {
                    if (!CheckAccessCode(data, figure))
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 許可コード(共通解除データ) チェック処理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckAccessCode(string value, int figure)
        {
            try
            {
                // A null or empty slot means "no code" and is accepted, so a partly filled array
                // is valid.
                if (String.IsNullOrEmpty(value))
                {
                    return true;
                }

                // The untrimmed length must reach the figure. With figure 4, "12" fails here,
                // while "12    " passes this check but fails the next one.
                if (value.Length < figure)
                {
                    return false;
                }

                //末端の半角スペースを削除し、残りの半角スペースを'@'へ書き換える
                string workVal = RTrim(value).Replace(' ', '@');

                // workVal is value with its trailing spaces removed and its inner spaces replaced
                // by '@', so only trailing padding is tolerated. For "1234  " workVal is "1234"
                // and the code passes. For "12 34" it is "12@34", which fails TryParse. For "12
                // " it is "12", shorter than 4.
                if (workVal.Length < 4)
                {
                    return false;
                }

                // A digit string longer than UInt32 allows also fails here, because TryParse
                // reports overflow as false.
                UInt32 valNum = 0;
                if (!UInt32.TryParse(workVal, out valNum))
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 宛名テーブル情報 チェック処理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckResidence(ResidenceInfo[] value)
        {
            try
            {
                // A null array throws on Length and is caught as false. Null entries are skipped
                // by every per-entry loop below.
                if (value.Length > RESIDENCE_MAX)
                {
                    return false;
                }

                // Each entry is checked for its ID (0 to 500), RoomNo, RoomName and Link. Any
                // single failure rejects the whole table.
                foreach (ResidenceInfo ri in value)
                {
                    if (ri == null)
                    {
                        continue;
                    }

                    //登録ID
                    if (ri.ID < 0 || ri.ID > RESIDENCE_MAX)
                    {
                        return false;
                    }

                    //部屋番号
                    if (ri.RoomNo != null)
                    {
                        // A room number may have at most six characters, and each character must
                        // match the RoomNo pattern.
                        if (ri.RoomNo.Length > 6)
                        {
                            return false;
                        }

                        // IsMatchRegx tests each character on its own against the pattern from
                        // CommonFunc.GetRegx, so an empty string always passes.
                        if (!IsMatchRegx(ri.RoomNo, CommonFunc.GetRegx(eInputType.RoomNo)))
                        {
                            return false;
                        }
                    }


                    //呼出名称
                    if (ri.RoomName != null)
                    {
                        if (Mode == eMode.GH)
                        {
                            // GH call names are capped at ELEVATOR_MAX (16) characters, and GT
                            // names at 32.
                            if (ri.RoomName.Length > UnitData.ELEVATOR_MAX)
                            {
                                return false;
                            }

                        }
                        else
                        {
                            if (ri.RoomName.Length > 32)
                            {
                                return false;
                            }
                        }

                        // The call-name character rule is the same in both modes, and only the
                        // length limit differs.
                        if (!IsMatchRegx(ri.RoomName, CommonFunc.GetRegx(eInputType.RoomName)))
                        {
                            return false;
                        }
                    }

                    //連結リンク
                    if (ri.Link != null)
                    {
                        // An entry may hold at most four link slots. A non-empty slot must be
                        // exactly four characters from the Link pattern, and IsCorrectLink checks
                        // its meaning later.
                        if (ri.Link.Length > 4)
                        {
                            return false;
                        }

                        foreach (string val in ri.Link)
                        {
                            if (!string.IsNullOrEmpty(val))
                            {
                                if (val.Length != 4)
                                {
                                    return false;
                                }

                                if (!IsMatchRegx(val, CommonFunc.GetRegx(eInputType.Link)))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }

                // These checks span the whole table and run only after every entry has passed on
                // its own: name without number, duplicate room numbers, same call name in GT, and
                // link meaning.
                if (!CheckResidenceNecessary(value))
                {
                    return false;
                }

                if (!CheckResidenceOverlap(value))
                {
                    return false;
                }

                // Shared room numbers with distinct names only make sense in GT, because
                // CheckResidenceOverlap already rejects any shared room number in GH.
                if (Mode == eMode.GT)
                {
                    if (!CheckSameRoomName(value))
                    {
                        return false;
                    }
                }

                if (!IsCorrectLink(value))
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;

            }
        }

        /// <summary>
        /// 宛名テーブル 最低限必要な項目データの存在チェック処理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckResidenceNecessary(ResidenceInfo[] value)
        {
            // This rejects an entry that has a call name but no room number, because entries
            // without a RoomNo are left out of sorting and saving.
            foreach (ResidenceInfo ri in value)
            {
                if (ri == null)
                {
                    continue;
                }

                if (string.IsNullOrEmpty(ri.RoomNo) && !string.IsNullOrEmpty(ri.RoomName))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 宛名テーブル 部屋番号重複チェック処理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckResidenceOverlap(ResidenceInfo[] value)
        {
            // Entries without a room number are skipped, so any number of blank rows never count
            // as duplicates.
            List<ResidenceInfo> regList = new List<ResidenceInfo>();

            foreach (ResidenceInfo ri in value)
            {
                if (ri == null)
                {
                    continue;
                }

                if (!string.IsNullOrEmpty(ri.RoomNo))
                {
                    regList.Add(ri);
                }
            }

            // The rest relies on the sort placing equal room numbers next to each other, so one
            // pass over neighbours counts them.
            regList.Sort(new ResidenceComparer(ResidenceComparer.eSortItem.RoomNo));

            int overlap = 0;
            for (int i = 0; i < regList.Count; i++)
            {
                if ((i + 1) == regList.Count)
                {
                    continue;
                }

                // overlap counts consecutive equal pairs in the current run and resets when the
                // number changes. For 101, 101, 102, the pair at i = 0 makes overlap 1, which
                // fails at once in GH.
                if (regList[i].RoomNo.Equals(regList[i + 1].RoomNo))
                {
                    overlap++;

                    if (Mode == eMode.GH)
                    {
                        return false;
                    }
                    else
                    {
                        // In GT a run of five equal numbers makes four pairs, and overlap reaches
                        // 4 here, so at most four entries may share a room number.
                        if (overlap > 3)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    overlap = 0;
                }
            }

            return true;
        }

        /// <summary>
        /// 宛名テーブル 同一呼出名チェック処理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckSameRoomName(ResidenceInfo[] value)
        {
            // The list is not sorted. IsExistSameRoomName looks up every entry with the same room
            // number itself and skips a number that repeats the previous one.
            List<ResidenceInfo> regList = new List<ResidenceInfo>();

            foreach (ResidenceInfo ri in value)
            {
                if (ri == null)
                {
                    continue;
                }

                if (!string.IsNullOrEmpty(ri.RoomNo))
                {
                    regList.Add(ri);
                }
            }

            // This clears the shared room number so that the first entry is always checked, even
            // if a previous call left the same number behind.
            m_TargetRoomNo = "";
            for (int i = 0; i < regList.Count; i++)
            {
                if (IsExistSameRoomName(regList[i].RoomNo, regList))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// オペレーションタイマー チェック処理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckOpeTimer(string value)
        {
            try
            {
                // The range is 15 to 99. PrgTimer and CallTimer below use 30 to 99. Non-numeric
                // text throws in int.Parse and is logged as false.
                int val = int.Parse(value);

                if (val < 15 || val > 99)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// プログラミングタイマー チェック処理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckPrgTimer(string value)
        {
            try
            {
                int val = int.Parse(value);

                if (val < 30 || val > 99)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 呼び出しタイマー チェック処理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckCallTimer(string value)
        {
            try
            {
                int val = int.Parse(value);

                if (val < 30 || val > 99)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// グリーティングメッセージ チェック処理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckMessage(string value)
        {
            try
            {
                // An empty message is allowed, and Initialize relies on that when it sets
                // string.Empty.
                if (string.IsNullOrEmpty(value))
                {
                    return true;
                }

                // GH messages are checked with the Ascii pattern and GT messages with the
                // GreetingMessage pattern, one character at a time.
                eInputType type = eInputType.Ascii;

                if(Mode == eMode.GT)
                    type = eInputType.GreetingMessage;

                if (!IsMatchRegx(value, CommonFunc.GetRegx(type)))
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// スクロールスピード チェック処理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckScrollSpeed(string value)
        {
            try
            {
                // The range is 0 to 9, and MK_ScrollSpeed uses the same check.
                int val = int.Parse(value);

                if (val < 0 || val > 9)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// エレベータ情報 チェック処理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckElevator(ElevatorInfo[] value)
        {
            try
            {
                // At most ELEVATOR_MAX (16) entries are allowed, and null entries are skipped.
                // Connect and ContactType must be 0 or 1, and ActionTime must be from 1 to 600.
                if (value.Length > UnitData.ELEVATOR_MAX)
                {
                    return false;
                }

                foreach (ElevatorInfo ei in value)
                {
                    if (ei == null)
                    {
                        continue;
                    }

                    //接続
                    if (ei.Connect < 0 || ei.Connect > 1)
                    {
                        return false;
                    }

                    //接点出力形態
                    if (ei.ContactType < 0 || ei.ContactType > 1)
                    {
                        return false;
                    }

                    //動作時間
                    if (ei.ActionTime < 1 || ei.ActionTime > 600)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// エレベータ情報 チェック処理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckResidenceElevator(ResidenceElevatorInfo[] value)
        {
            try
            {
                // A null array or a row with a null ElevatorInfo throws inside the try and is
                // reported as false.
                if (value.Length > RESIDENCE_MAX)
                {
                    return false;
                }

                // Unlike residence entries, whose ID may be 0, each row here needs an ID from 1 to
                // 500, matching the IDs 1 to 500 that Initialize assigns.
                foreach (ResidenceElevatorInfo ri in value)
                {
                    if (ri == null)
                    {
                        continue;
                    }

                    //登録ID
                    if (ri.ID < 1 || ri.ID > RESIDENCE_MAX)
                    {
                        return false;
                    }

                    if (ri.ElevatorInfo.Length > UnitData.ELEVATOR_MAX)
                    {
                        return false;
                    }

                    // Each of the at most 16 values must be from 0 to ACCESSCODE_MAX_GH, that is
                    // 20. The zeros that Initialize fills in pass.
                    foreach (int val in ri.ElevatorInfo)
                    {
                        //エレベータ出力指定
                        if (val < 0 || val > UnitData.ACCESSCODE_MAX_GH)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// サーチオーダ チェック処理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckSearchOrder(string value)
        {
            try
            {
                // Like the other one-line checks below, this parses the text and passes it to
                // RangeCheck with fixed bounds. A parse failure is logged and gives false.
                return RangeCheck(int.Parse(value), 0, 1);
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }

        public bool CheckIhoOutput(string value)
        {
            try
            {
                return RangeCheck(int.Parse(value), 0, 1);
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }


        /// <summary>
        /// 表示モードチェック
        /// </summary>
        public bool CheckMonitor(string value)
        {
            try
            {
                return RangeCheck(int.Parse(value), 0, 1);
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 呼出し時表示
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckCallDisp(string value)
        {
            try
            {
                // Call display accepts 0 to 3.
                return RangeCheck(int.Parse(value), 0, 3);
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 応答者表示
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckRoomNoOff(string value)
        {
            try
            {
                return RangeCheck(int.Parse(value), 0, 1);
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 解錠動作時間
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckUnlockTime(string value)
        {
            try
            {
                // The upper bound comes from ACCESSCODE_MAX_GH, so the unlock time accepts 0 to
                // 20.
                return RangeCheck(int.Parse(value), 0, UnitData.ACCESSCODE_MAX_GH);
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 案内音声
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckSoundLang(string value)
        {
            try
            {
                // The sound language accepts 0 to 6.
                return RangeCheck(int.Parse(value), 0, 6);
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// メッセージ
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckMessageSetting(string value)
        {
            try
            {
                return RangeCheck(int.Parse(value), 0, 3);
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 解錠時カメラ
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckChangeCamera(string value)
        {
            try
            {
                return RangeCheck(int.Parse(value), 0, 1);
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 輝度
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckBrightness(string value)
        {
            try
            {
                return RangeCheck(int.Parse(value), 0, 9);
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }

        #endregion


        #region イニシャライズ処理
        //クローンを動作させるメソッド
        public Object Clone()
        {
            // MemberwiseClone copies the fields only, so the clone shares the same arrays
            // (AccessCode, Residence, Elevator, ElevatorConnectState, LcOutput) and their element
            // objects with the original. Changing an element through one is seen by the other,
            // while assigning a new array through a property affects only one.
            return this.MemberwiseClone();
        }
        /// <summary>
        /// Starts in GH mode with the defaults from Initialize, which can throw if GTI.SystemIni
        /// holds a value that fails a setter check.
        /// </summary>
        public UnitData()
        {
            //初期化処理
            this.Initialize(eMode.GH);
        }

        /// <summary>
        /// 現在の機器モードに沿って機器設定データを初期化する
        /// </summary>
        /// <param name="mode"></param>
        public void Initialize(eMode mode)
        {
            // Mode is assigned first because the access-code, message and residence checks that
            // run in the setters below read it.
            Mode = mode;
            SaveFilePath = string.Empty;
            LangMode = GTI.SystemIni.LANGMODE;
            // These come from GTI.SystemIni and pass through the validating setters, so an
            // out-of-range value there makes Initialize throw part way through.
            IdCode = GTI.SystemIni.IDCODE;
            OpeTimer = GTI.SystemIni.OPETIMER;
            PrgTimer = GTI.SystemIni.PRGTIMER;
            CallTimer = GTI.SystemIni.CALLTIMER;
            ScrollSpeed = GTI.SystemIni.SCROLLSPEED;
            ComName = GTI.SystemIni.COMPORT;
            DispMessage = string.Empty;
            // The figure is set before AccessCode so the new code array is checked against 4. The
            // all-null array passes in either mode.
            AccessCodeFigure = 4;
            if (Mode == eMode.GH)
            {
                AccessCode = new string[ACCESSCODE_MAX_GH];
            }
            else
            {
                AccessCode = new string[ACCESSCODE_MAX_GT];
            }

            Link = false;
            // The table is built and validated before its slots are filled. Null entries are
            // skipped by CheckResidence, and the filled slots are not checked again.
            Residence = new ResidenceInfo[RESIDENCE_MAX];
            for (int i = 0; i < m_Residence.Length; i++)
            {
                Residence[i] = new ResidenceInfo();
            }

            Lift = false;
            Elevator = new ElevatorInfo[UnitData.ELEVATOR_MAX];
            for (int i = 0; i < m_Elevator.Length; i++)
            {
                // Entry numbers run from 1 to 16, and only the first entry gets 1 as the second
                // argument, while the others get 0.
                Elevator[i] = new ElevatorInfo(i + 1, i == 0 ? 1 : 0 , 0, 1);
            }


            ElevatorConnectState = new bool[UnitData.ELEVATOR_MAX];
            for (int i = 0; i < m_ElevatorConnectState.Length; i++)
            {
                ElevatorConnectState[i] = false;
            }


            LcOutput = new ResidenceElevatorInfo[RESIDENCE_MAX];
            for (int i = 0; i < m_LcOutput.Length; i++)
            {
                // Row IDs run from 1 to 500, each with 16 zero values.
                LcOutput[i] = new ResidenceElevatorInfo(i + 1, new int[ELEVATOR_MAX]);
            }

            // The GT defaults set here all fall inside their setters' ranges, for example 5 for
            // MK_ScrollSpeed and 6 for NDM_Brightness.
            NS_SearchOrder = 0;
            MK_CallEx = 1;
            MK_EmergencyEx = 1;
            MK_SearchOrder = 0;
            MK_ScrollSpeed = 5;

            NDM_Monitor = 0;
            NDM_CallDisp = 0;
            NDM_RoomNoDisp = 1;
            NDM_UnlockTime = 0;
            NDM_SoundLang = 0;
            NDM_SearchOrder = 0;
            NDM_Message = 0;
            NDM_ChangeCamera = 0;
            NDM_Brightness = 6;

            RecvImpGT_NS = false;
            RecvImpGT_MK = false;
            RecvImpGT_NDM = false;

            EditMode = eEditMode.NonEdit;
        }
        #endregion イニシャライズ処理

        #region ファイルＩＯ操作


        /// <summary>
        /// 機器設定データファイルの読み込み処理を行う
        /// エラー箇所は例外で返す
        /// </summary>
        /// <param name="saveFilePath"></param>
        public void LoadUnitDataSaveFile(string saveFilePath)
        {
            try
            {
                // The first pass only finds the MODE line, without an explicit encoding, because
                // Mode must be known before ACCESSCODE and RESIDENCE lines are validated in the
                // second pass. The loop stops at the first MODE line, and a value other than 0 or
                // 1 throws.
                using (StreamReader sr = new StreamReader(saveFilePath))
                {
                    bool modeSetFlg = false;
                    while (!sr.EndOfStream)
                    {
                        string line = sr.ReadLine();
                        string[] item = line.Split(SEPARATOR);
                        if (item[0].CompareTo("MODE") == 0)
                        {
                            int value = int.Parse(item[1]);

                            if (value == (int)eMode.GH)
                            {
                                Mode = eMode.GH;
                            }
                            else if (value == (int)eMode.GT)
                            {
                                Mode = eMode.GT;
                            }
                            else
                            {
                                throw new Exception("Save File [MODE] Error!");
                            }
                            modeSetFlg = true;
                            break;
                        }
                    }

                    // Save writes MODE only in GT mode, so a file without it is read as GH.
                    if (!modeSetFlg)
                    {
                        Mode = eMode.GH;
                    }
                }

                // The second pass reads with code page 932, the same encoding Save writes. Lines
                // whose key matches no case, including MODE, are ignored. Fields that the file
                // does not mention keep their current values, since nothing is reset first.
                using (StreamReader sr = new StreamReader(saveFilePath, Encoding.GetEncoding(932)))
                {
                    while (!sr.EndOfStream)
                    {
                        string line = sr.ReadLine();
                        string[] item = line.Split(SEPARATOR);

                        // A line with an empty key is a continuation that was not consumed by
                        // GetArrayData or GetTableData, so it is skipped.
                        if (item[0].Equals(string.Empty))
                        {
                            continue;
                        }

                        // A key line without a tab has no item[1]. For the single-value keys this
                        // throws IndexOutOfRangeException, and the load stops with the object
                        // partly updated.
                        switch (item[0])
                        {
                            case "LANGMODE":
                                LangMode = (Lang)Enum.Parse(typeof(Lang), item[1]);
                                break;

                            case "IDCODE":
                                IdCode = item[1];
                                break;

                            case "ACCESSCODE":
                                // In GH the figure is forced to 4 by writing the field directly,
                                // because Save writes ACCESSCODEFIG only for GT. In GT, Save
                                // writes ACCESSCODEFIG before ACCESSCODE, so the codes are checked
                                // against the loaded figure.
                                if (Mode == eMode.GH)
                                {
                                    m_AccessCodeFigure = 4;
                                    AccessCode = GetArrayData(sr, item, ACCESSCODE_MAX_GH);
                                }
                                else
                                {
                                    AccessCode = GetArrayData(sr, item, ACCESSCODE_MAX_GT);
                                }
                                break;

                            // GT codes saved with PadRight(6) keep their trailing spaces when
                            // stored, because CheckAccessCode only trims its own working copy.
                            case "ACCESSCODEFIG":
                                AccessCodeFigure = int.Parse(item[1]);
                                break;

                            case "OPETIMER":
                                OpeTimer = int.Parse(item[1]);
                                break;

                            case "PRGTIMER":
                                PrgTimer = int.Parse(item[1]);
                                break;

                            case "CALLTIMER":
                                CallTimer = int.Parse(item[1]);
                                break;

                            case "SCROLLSPEED":
                                ScrollSpeed = int.Parse(item[1]);
                                break;

                            // The key is spelled DISPMESSEGE in both Save and the loader, so the
                            // two must stay in step. The setter applies ConvertSpecialChar with
                            // true to the text read.
                            case "DISPMESSEGE":
                                DispMessage = item[1];
                                break;

                            case "LINK":
                                if (item[1].CompareTo(STRING_SETTING) == 0)
                                {
                                    Link = true;
                                }
                                else if (item[1].CompareTo(STRING_UNSETTING) == 0)
                                {
                                    Link = false;
                                }
                                else
                                {
                                    throw new Exception("Save File [LINK] Error!");
                                }
                                break;

                            case "RESIDENCE":
                                {
                                    List<ResidenceInfo> dataList = new List<ResidenceInfo>();

                                    // GetTableData returns exactly RESIDENCE_MAX rows, with null
                                    // for rows the file lacks. The loop therefore rebuilds a full
                                    // 500-slot table.
                                    string[][] val = GetTableData(sr, item, RESIDENCE_MAX);

                                    for (int i = 0; i < val.Length; i++)
                                    {
                                        string[] data = val[i];

                                        // A missing row, or one with fewer than two fields such as
                                        // the bare "RESIDENCE" line Save writes for an empty
                                        // table, becomes an empty ResidenceInfo.
                                        if (data == null || data.Length < 2)
                                        {
                                            dataList.Add(new ResidenceInfo());
                                            continue;
                                        }

                                        dataList.Add(ResidenceInfo.CreateInstance(data));
                                    }

                                    Residence = dataList.ToArray();
                                    break;
                                }

                            case "LIFT":
                                if (item[1].CompareTo(STRING_SETTING) == 0)
                                {
                                    Lift = true;
                                }
                                else if (item[1].CompareTo(STRING_UNSETTING) == 0)
                                {
                                    Lift = false;
                                }
                                else
                                {
                                    throw new Exception("Save File [LIFT] Error!");
                                }
                                break;

                            case "ELEVATOR":
                                {
                                    List<ElevatorInfo> dataList = new List<ElevatorInfo>();

                                    int no = 1;
                                    // Entries are numbered 1, 2, 3 in row order, including the
                                    // rows that GetTableData left null.
                                    string[][] val = GetTableData(sr, item, ELEVATOR_MAX);

                                    for (int i = 0; i < val.Length; i++)
                                    {
                                        dataList.Add(ElevatorInfo.CreateInstance(no++, val[i]));
                                    }

                                    Elevator = dataList.ToArray();
                                    break;
                                }

                            case "LCOUTPUT":
                                {
                                    List<ResidenceElevatorInfo> regList = new List<ResidenceElevatorInfo>();

                                    string[][] val = GetTableData(sr, item, RESIDENCE_MAX);

                                    for (int i = 0; i < val.Length; i++)
                                    {
                                        regList.Add(ResidenceElevatorInfo.CreateInstance(val[i]));
                                    }

                                    LcOutput = regList.ToArray();
                                    break;
                                }

                            case "NS_SETTING":
                            case "MK_SETTING":
                            case "NDM_SETTING":
                                // 1 sets the matching flag and 0 clears it. Any other number
                                // throws, and non-numeric text throws in int.Parse.
                                if (int.Parse(item[1]) == 1)
                                {
                                    if (item[0].Equals("NS_SETTING"))
                                    {
                                        RecvImpGT_NS = true;
                                    }
                                    else if (item[0].Equals("MK_SETTING"))
                                    {
                                        RecvImpGT_MK = true;
                                    }
                                    else if (item[0].Equals("NDM_SETTING"))
                                    {
                                        RecvImpGT_NDM = true;
                                    }
                                }
                                else if (int.Parse(item[1]) == 0)
                                {
                                    if (item[0].Equals("NS_SETTING"))
                                    {
                                        RecvImpGT_NS = false;
                                    }
                                    else if (item[0].Equals("MK_SETTING"))
                                    {
                                        RecvImpGT_MK = false;
                                    }
                                    else if (item[0].Equals("NDM_SETTING"))
                                    {
                                        RecvImpGT_NDM = false;
                                    }
                                }
                                else
                                {
                                    throw new Exception("Save File [NS/MK/NDM_SETTING] Error!");
                                }
                                break;

                            case "NS_SEARCH_ORDER":
                                NS_SearchOrder = int.Parse(item[1]);
                                break;

                            case "MK_CALL_EX":
                                MK_CallEx = int.Parse(item[1]);
                                break;

                            case "MK_EMERGENCY_EX":
                                MK_EmergencyEx = int.Parse(item[1]);
                                break;

                            case "MK_SEARCH_ORDER":
                                MK_SearchOrder = int.Parse(item[1]);
                                break;

                            case "MK_SCROLLSPEED":
                                MK_ScrollSpeed = int.Parse(item[1]);
                                break;

                            case "NDM_MONITOR":
                                NDM_Monitor = int.Parse(item[1]);
                                break;

                            case "NDM_CALL_WINDOW":
                                NDM_CallDisp = int.Parse(item[1]);
                                break;

                            case "NDM_ROOMNO_DISP":
                                NDM_RoomNoDisp = int.Parse(item[1]);
                                break;

                            case "NDM_UNLOCK_TIME":
                                NDM_UnlockTime = int.Parse(item[1]);
                                break;

                            case "NDM_SOUND_LANG":
                                NDM_SoundLang = int.Parse(item[1]);
                                break;

                            case "NDM_SEARCH_ORDER":
                                NDM_SearchOrder = int.Parse(item[1]);
                                break;

                            case "NDM_MESSAGE":
                                NDM_Message = int.Parse(item[1]);
                                break;

                            case "NDM_CAMERA":
                                NDM_ChangeCamera = int.Parse(item[1]);
                                break;

                            case "NDM_BRIGHTNESS":
                                NDM_Brightness = int.Parse(item[1]);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are not logged here, unlike in the Check methods. Setter exceptions that
                // name the field, parse errors and I/O errors all reach the caller.
                throw ex;
            }
        }

        /// <summary>
        /// [GH]モード組み合わせ情報・[GH]モード認証コード等の縦に並んだデータを取得する
        /// </summary>
        /// <param name="sr"></param>
        /// <param name="firstLine"></param>
        /// <returns></returns>
        private string[] GetArrayData(StreamReader sr, string[] firstLine, int Max)
        {
            // The result always has Max slots, and slots that no value reaches stay null. Values
            // after the key on the first line fill the array from slot 0. Each following line that
            // starts with a tab appends its values after dropping the empty first field. More than
            // Max values in total throw IndexOutOfRangeException.
            string[] lineValArray = new string[Max];
            int idx = 0;

            //最初の行を取得
            for (int i = 1; i < firstLine.Length; i++)
            {
                lineValArray[idx++] = firstLine[i];
            }

            //以下の行が続き行ならば末尾に追加する
            while (!sr.EndOfStream && Convert.ToChar(sr.Peek()) == SEPARATOR)
            {
                // Peek looks at the next line's first character without consuming it, so the first
                // line that does not start with a tab is left for the caller's loop.
                string[] line = sr.ReadLine().Split(SEPARATOR);
                for (int i = 1; i < line.Length; i++)
                {
                    lineValArray[idx++] = line[i];
                }
            }
            
            return lineValArray;
        }

        /// <summary>
        /// 宛名テーブル・エレベータ情報等、テーブル形式のデータを取得する
        /// </summary>
        /// <param name="sr"></param>
        /// <param name="firstLine"></param>
        /// <returns></returns>
        private string[][] GetTableData(StreamReader sr, string[] firstLine, int Max)
        {
            // Each row keeps its own fields, and the result always has Max rows, with null for
            // rows the file does not supply. More continuation lines than Max throw
            // IndexOutOfRangeException.
            string[][] lineValTable = new string[Max][];
            int idx = 0;

            //先頭tcを削除したデータを配列に格納
            string[] line = new string[firstLine.Length - 1];
            // The key field is dropped. For example, a first line "ELEVATOR", 1, 0, 5 (tab
            // separated) becomes the row {"1", "0", "5"}, and a bare key line becomes an empty
            // row.
            Array.Copy(firstLine, 1, line, 0, line.Length);
            lineValTable[idx++] = line;

            while (!sr.EndOfStream && Convert.ToChar(sr.Peek()) == SEPARATOR)
            {
                // A continuation line splits into an empty first field followed by its values, so
                // dropping index 0 leaves just the row.
                string[] items = sr.ReadLine().Split(SEPARATOR);

                //先頭の\tを削除したデータを配列に格納
                string[] val = new string[items.Length - 1];
                Array.Copy(items, 1, val, 0, val.Length);
                lineValTable[idx++] = val;
            }

            return lineValTable;
        }

        /// <summary>
        /// 機器設定データファイルに保存する処理
        /// </summary>
        /// <param name="saveFilePath"></param>
        public void Save(string saveFilePath)
        {
            // The keys are written in a fixed order that LoadUnitDataSaveFile depends on for MODE
            // and ACCESSCODEFIG, and with the same 932 code page it reads. The file is
            // overwritten, not appended.
            using (StreamWriter sw = new StreamWriter(saveFilePath, false, Encoding.GetEncoding(932)))
            {
                // GH files carry no MODE line, which the loader reads as GH.
                if (Mode == eMode.GT)
                {
                    WriteLine(sw, "MODE", (int)Mode);
                }

                WriteLine(sw, "LANGMODE", Enum.GetName(typeof(Lang), LangMode));
                WriteLine(sw, "IDCODE", IdCode);

                if (Mode == eMode.GT)
                {
                    WriteLine(sw, "ACCESSCODEFIG", AccessCodeFigure);
                }

                if (Mode == eMode.GH)
                {
                    // A string[] passed as the params argument becomes the params array itself, so
                    // WriteLine's null-to-empty replacement writes into AccessCode directly.
                    WriteLine(sw, "ACCESSCODE", AccessCode);
                }
                else
                {
                    // GT codes are written in lines of 20. Each chunk refills the same buffer in
                    // full before it is written, so no value from the previous chunk remains. With
                    // 500 slots this makes 25 lines.
                    string[] val = new String[ACCESSCODE_MAX_GH];
                    for (int i = 0; i < AccessCode.Length; i += val.Length)
                    {
                        for (int j = 0; j < val.Length; j++)
                        {
                            if (string.IsNullOrEmpty(AccessCode[i + j]))
                            {
                                val[j] = string.Empty;
                            }
                            else
                            {
                                // Codes are padded to six characters with spaces. CheckAccessCode
                                // trims these again when the file is loaded.
                                val[j] = AccessCode[i + j].PadRight(6, ' ');
                            }
                        }

                        // Only the first chunk carries the key. The rest start with a tab, so
                        // GetArrayData appends them to the same array.
                        string prefix = i == 0 ? "ACCESSCODE" : "";
                        WriteLine(sw, prefix, val);
                    }
                }
                
                WriteLine(sw, "OPETIMER", OpeTimer);
                WriteLine(sw, "PRGTIMER", PrgTimer);
                WriteLine(sw, "CALLTIMER", CallTimer);
                WriteLine(sw, "SCROLLSPEED", ScrollSpeed);
                WriteLine(sw, "DISPMESSEGE", CommonFunc.ConvertSpecialChar(DispMessage, false));
                WriteLine(sw, "LINK", GetSettingString(Link));

                // Only entries with a room number are saved, sorted by room number. Each row holds
                // RoomNo, RoomName, ID and then every link slot.
                ResidenceInfo[] values = GetResidenceData(ResidenceComparer.eSortItem.RoomNo);
                if (values.Length == 0)
                {
                    // Passing null for the whole params array makes WriteLine write just the key,
                    // which the loader reads back as an empty table.
                    WriteLine(sw, "RESIDENCE", null);
                }
                else
                {
                    for (int i = 0; i < values.Length; i++)
                    {
                        string prefix = i == 0 ? "RESIDENCE" : "";
                        WriteLine(sw, prefix, CommonFunc.ConvertSpecialChar(values[i].RoomNo, false),
                                              CommonFunc.ConvertSpecialChar(values[i].RoomName, false),
                                              values[i].ID,
                                              values[i].Link);
                    }
                }

                WriteLine(sw, "LIFT", GetSettingString(Lift));

                // Every elevator entry is written, including unused ones, as Connect, ContactType
                // and ActionTime. The first row is keyed ELEVATOR and the rest start with a tab.
                for (int i = 0; i < Elevator.Length; i++)
                {
                    string prefix = i == 0 ? "ELEVATOR" : "";
                    WriteLine(sw, prefix, Elevator[i].Connect,
                                          Elevator[i].ContactType,
                                          Elevator[i].ActionTime);
                }

                for (int i = 0; i < LcOutput.Length; i++)
                {
                    string prefix = i == 0 ? "LCOUTPUT" : "";
                    WriteLine(sw, prefix, LcOutput[i].ID,
                                          LcOutput[i].ElevatorInfo);
                }

                // The NS, MK and NDM settings are written only in GT mode. A GH file therefore
                // leaves these values at whatever the object held before the load.
                if (Mode == eMode.GT)
                {
                    WriteLine(sw, "NS_SETTING", RecvImpGT_NS ? 1 : 0);
                    WriteLine(sw, "NS_SEARCH_ORDER", NS_SearchOrder);

                    WriteLine(sw, "MK_SETTING", RecvImpGT_MK ? 1 : 0);
                    WriteLine(sw, "MK_CALL_EX", MK_CallEx);
                    WriteLine(sw, "MK_EMERGENCY_EX", MK_EmergencyEx);
                    WriteLine(sw, "MK_SEARCH_ORDER", MK_SearchOrder);
                    WriteLine(sw, "MK_SCROLLSPEED", MK_ScrollSpeed);

                    WriteLine(sw, "NDM_SETTING", RecvImpGT_NDM ? 1 : 0);
                    WriteLine(sw, "NDM_MONITOR", NDM_Monitor);
                    WriteLine(sw, "NDM_CALL_WINDOW", NDM_CallDisp);
                    WriteLine(sw, "NDM_ROOMNO_DISP", NDM_RoomNoDisp);
                    WriteLine(sw, "NDM_UNLOCK_TIME", NDM_UnlockTime);
                    WriteLine(sw, "NDM_SOUND_LANG", NDM_SoundLang);
                    WriteLine(sw, "NDM_SEARCH_ORDER", NDM_SearchOrder);
                    WriteLine(sw, "NDM_MESSAGE", NDM_Message);
                    WriteLine(sw, "NDM_CAMERA", NDM_ChangeCamera);
                    WriteLine(sw, "NDM_BRIGHTNESS", NDM_Brightness);
                }

                sw.Flush();
            }
        }

        /// <summary>
        /// ファイル出力
        /// </summary>
        /// <param name="sw"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        private void WriteLine(StreamWriter sw, string key, params object[] value)
        {
            // The line is the key followed by a tab and each value. An array value is expanded
            // into one tab-separated field per element. For example, WriteLine(sw, "", 3, new
            // int[]{0, 2}) writes a tab, 3, a tab, 0, a tab and 2, so the line starts with a tab
            // and is read back as a continuation.
            string lineText = key;

            if (value == null)
            {
                sw.WriteLine(lineText);
                return;
            }
            else
            {
                for (int i = 0; i < value.Length; i++)
                {
                    // A null item is replaced in the params array itself, so when the caller
                    // passed its own array (as with AccessCode) the replacement stays in that
                    // array.
                    if (value[i] == null)
                    {
                        value[i] = NULL_VALUE;
                    }

                    Array array;

                    if (!value[i].GetType().IsArray)
                    {
                        lineText += SEPARATOR.ToString();
                        lineText += value[i].ToString();
                    }
                    else
                    {
                        array = (Array)value[i];
                        foreach (object val in array)
                        {
                            lineText += SEPARATOR.ToString();
                            lineText += val.ToString();
                        }
                    }
                }
                sw.WriteLine(lineText);
            }
        }

        /// <summary>
        /// ファイル保存時の設定文字列の生成処理
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string GetSettingString(bool value)
        {
            // Maps true to SETTING and false to NOTHING, the only two tokens the loader accepts
            // for LINK and LIFT.
            if (value)
            {
                return STRING_SETTING;
            }
            else
            {
                return STRING_UNSETTING;
            }
        }

        /// <summary>
        /// ソートした宛名テーブルデータ取得処理
        /// </summary>
        /// <returns></returns>
        public ResidenceInfo[] GetResidenceData(ResidenceComparer.eSortItem sortItem)
        {
            // Entries with a null or empty RoomNo are left out, so the result can be shorter than
            // Residence, even empty. A null entry in Residence would throw on ri.RoomNo.
            List<ResidenceInfo> regList = new List<ResidenceInfo>();
            foreach (ResidenceInfo ri in Residence)
            {
                if (!String.IsNullOrEmpty(ri.RoomNo))
                {
                    regList.Add(ri);
                }
            }

            regList.Sort(new ResidenceComparer(sortItem));

            return regList.ToArray();
        }

        public string GetSaveFileName()
        {
            if (String.IsNullOrEmpty(SaveFilePath))
            {
                return NEW_FILENAME;
            }
            else
            {
                string[] dirs = SaveFilePath.Split('\\');
                return dirs[dirs.Length - 1];
            }
        }

        #endregion ファイルＩＯ操作


        #region 共通メソッド

        /// <summary>
        /// 入力文字が正規表現にマッチするか確認する
        /// </summary>
        /// <param name="value"></param>
        /// <param name="regx"></param>
        /// <returns></returns>
        private bool IsMatchRegx(string value, string regx)
        {
            // Each character is matched on its own, so the pattern describes one allowed
            // character. A pattern anchored to the whole string still works, and an empty value
            // matches.
            foreach (char chr in value)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(chr.ToString(), regx))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// RTrim(右トリム) 半角スペースに対応
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private string RTrim(string text)
        {
            // Only ' ' counts as space here. Reversing the text makes idx the number of trailing
            // spaces, taken from the first non-space character met. For "12  ", reversed "  21",
            // idx is 2.
            char[] textAry = text.ToCharArray();
            Array.Reverse(textAry);

            int idx = 0;
            for (int i = 0; i < textAry.Length; i++)
            {
                if (!textAry[i].Equals(' '))
                {
                    idx = i;
                    break;
                }
            }

            string val = "";
            // Remove cuts at length minus idx, so "12  " becomes "12". When the text has no
            // trailing space, or is all spaces so the loop never breaks and idx stays 0, the text
            // is returned unchanged.
            if (idx > 0)
            {
                val = text.Remove(textAry.Length - idx);
            }
            else
            {
                val = text;
            }
            return val;
        }

        /// <summary>
        /// 同一呼出名の部屋番号重複有無確認処理
        /// </summary>
        /// <param name="roomNo"></param>
        /// <param name="regList"></param>
        /// <returns></returns>
        private bool IsExistSameRoomName(string roomNo, List<ResidenceInfo> regList)
        {
            //同一部屋番号チェック
            if (m_TargetRoomNo != roomNo)
            {
                // The shared field is set to the current room number for FindOverlapResidence.
                // When the number equals the previous call's, the group was already checked and
                // false is returned at once.
                m_TargetRoomNo = roomNo;
            }
            else
            {
                return false;
            }

            //重複数取得
            List<ResidenceInfo> targetResidences = regList.FindAll(FindOverlapResidence);

            // FindAll collects every entry with the target room number through
            // FindOverlapResidence. A number used by a single entry cannot have a name clash.
            if (targetResidences.Count < 2)
            {
                return false;
            }

            // Sorting by call name brings equal names together, so one pass over neighbours finds
            // repeats.
            targetResidences.Sort(new ResidenceComparer(ResidenceComparer.eSortItem.RoomName));

            for (int i = 0; i < targetResidences.Count; i++)
            {
                // In a group that shares a room number, an entry with no call name counts as a
                // clash, because the names are what tell these entries apart.
                if (targetResidences[i].RoomName == null || String.IsNullOrEmpty(targetResidences[i].RoomName))
                {
                    return true;
                }

                if ((i + 1) == targetResidences.Count)
                {
                    continue;
                }

                // Two equal neighbouring names mean the same call name under the same room number.
                // For two entries "101" named "A" and "A" this returns true, and CheckSameRoomName
                // rejects the table.
                if (targetResidences[i].RoomName.Equals(targetResidences[i + 1].RoomName))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 対象部屋番号と一致しているひも宛名情報の取得
        /// </summary>
        /// <param name="ri"></param>
        /// <returns></returns>
        private bool FindOverlapResidence(ResidenceInfo ri)
        {
            // Compares with m_TargetRoomNo, which IsExistSameRoomName sets just before calling
            // FindAll.
            return ri.RoomNo.Equals(m_TargetRoomNo);
        }

        /// <summary>
        /// Range Check
        /// </summary>
        /// <param name="val"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        private bool RangeCheck(int val, int min, int max)
        {
            // Both bounds are inclusive, so RangeCheck(3, 0, 3) is true and RangeCheck(4, 0, 3) is
            // false.
            if (val < min || val > max)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 連絡先リンクIDの正常性チェック
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool IsCorrectLink(ResidenceInfo[] value)
        {
            // Links are checked per entry: they are sorted, each is checked for form, and a repeat
            // within one entry is rejected. The same link in two different entries is allowed
            // because prevLink is reset for each entry. A parse failure is caught and reported as
            // false.
            List<string> workLinkArray = new List<string>();

            try
            {
                string prevLink = "";
                string dispLink = "";
                int linkNo = 0;

                foreach (ResidenceInfo ri in value)
                {
                    if (ri == null)
                    {
                        continue;
                    }

                    if (ri.Link != null)
                    {
                        workLinkArray.Clear();

                        foreach (string val in ri.Link)
                        {
                            // A null link slot throws here inside the try, and IsCorrectLink then
                            // reports false.
                            if (!val.Equals(String.Empty))
                            {
                                workLinkArray.Add(val);
                            }
                        }
                    }

                    //文字列をソートする
                    workLinkArray.Sort();

                    // After sorting, equal links sit together, so comparing each with the previous
                    // one (prevLink) finds repeats.
                    prevLink = "";
                    foreach (string val in workLinkArray)
                    {
                        if (!string.IsNullOrEmpty(val))
                        {
                            //スタートリンク番号取得（ダミーを削除する）
                            dispLink = CommonFunc.ConvertLinkData(val, true);

                            //ＧＴＳ系:
                            //  判定ルール：「指定CHが異所間通話ｼｽﾃﾑCH(1または2)か?」判定
                            if (dispLink[0] == 'C')
                            {
                                // A link whose converted form starts with 'C' must have exactly
                                // three characters: 'C', then 'A', 'B' or 'S', then channel 1 or
                                // 2. For example, "CA1" and "CS2" pass and "CB3" fails. A
                                // non-digit third character throws in int.Parse and gives false.
                                if (dispLink.Length != 3)
                                {
                                    return false;
                                }

                                if (dispLink[1] != 'A' && dispLink[1] != 'B' && dispLink[1] != 'S')
                                {
                                    return false;
                                }

                                //異所間系回線
                                linkNo = int.Parse(dispLink.Substring(2)); //int型に変換
                                if (linkNo != 1 &&
                                    linkNo != 2)
                                {
                                    return false;
                                }

                            }
                            else
                            {
                                // Any other converted link needs at least one character after the
                                // first. That remainder must parse as a whole number from 1 to
                                // RESIDENCE_MAX. For example, a remainder of "12" gives 12 and
                                // passes, while "0" or "501" fails. An empty converted link throws
                                // on dispLink[0] and gives false.
                                if (dispLink.Length < 2)
                                {
                                    return false;
                                }

                                //スタートリンクの値を数値に変換して範囲をチェックする
                                linkNo = int.Parse(dispLink.Substring(1));
                                if (linkNo < 1 || linkNo > RESIDENCE_MAX)
                                {
                                    return false;
                                }
                            }

                        }

                        //連結リンク情報に重複がないかチェックする
                        if (!(prevLink.Equals("")) && prevLink.Equals(val))
                        {
                            // The repeat check compares the raw link strings, not the converted
                            // forms. Two different raw strings that convert to the same link are
                            // therefore not caught here.
                            return false;
                        }

                        prevLink = val;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }
        #endregion 共通メソッド
    }
}
