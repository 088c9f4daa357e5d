/*
 * Loads display strings for one language from a text file of key=value lines and offers each
 * string as a read-only property named after its key. LoadLangFile reads the file, fills a fresh
 * dictionary and only then swaps it in together with NowLang. Each property calls Get, which
 * receives the property's own name through CallerMemberName and looks it up, falling back to that
 * name. Until a file has been loaded the dictionary is empty, so each property returns its own
 * name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

namespace TelmeRa.Common
{
    /// <summary>
    /// 言語ファイル(プログラムと同じフォルダの Lang\言語名.txt、1行に「キー=表示文字列」)
    /// </summary>
    public class LangFile
    {
        /// <summary>
        /// LoadLangFile replaces this dictionary as a whole instead of editing it, so a failed load
        /// leaves the previous texts intact.
        /// </summary>
        private Dictionary<string, string> m_Texts = new Dictionary<string, string>();

        /// <summary>現在の表示言語</summary>
        public Lang NowLang { get; private set; }

        /// <summary>
        /// 言語ファイルを読み込む(読めなければ例外、現在の言語はそのまま)
        /// </summary>
        public void LoadLangFile(Lang lang)
        {
            // A local dictionary is filled first, so an exception part-way through the file does
            // not leave half-loaded texts in use.
            Dictionary<string, string> texts = new Dictionary<string, string>();
            // The file name is the string form of lang plus .txt in the Lang folder under the
            // application's base directory, for example Lang\English.txt when lang prints as
            // English.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lang", lang + ".txt");
            // ReadAllLines throws if the file is missing or unreadable, and this happens before
            // m_Texts or NowLang change.
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                // Only the first '=' splits a line, so "A=B=C" stores key A with value "B=C".
                int pos = line.IndexOf('=');
                // A line without '=' (pos -1) or starting with '=' (pos 0) is skipped, which also
                // drops blank lines; spaces around '=' stay part of the key and value.
                if (pos > 0)
                {
                    // Indexer assignment lets a repeated key overwrite the earlier one instead of
                    // throwing as Add would.
                    texts[line.Substring(0, pos)] = line.Substring(pos + 1);
                }
            }
            // The new texts and language are assigned only after the whole file has been read and
            // split.
            m_Texts = texts;
            NowLang = lang;
        }

        /// <summary>
        /// 呼び出したプロパティ名をキーとして表示文字列を返す(ファイルにないキーはキー名)
        /// </summary>
        private string Get([CallerMemberName] string key = null)
        {
            string text;
            // A key absent from the file returns the key itself, for example ACCESSCODE_TITLE
            // shows "ACCESSCODE_TITLE"; the lookup uses the dictionary's default comparer, so it
            // is case-sensitive.
            return m_Texts.TryGetValue(key, out text) ? text : key;
        }

        /// <summary>
        /// Each property passes no argument, so the compiler supplies the property's own name as
        /// the key; the text before '=' in the file must match that name exactly, including case.
        /// </summary>
        public string ACCESSCODE_ERRORMSG { get { return Get(); } }
        public string ACCESSCODE_FIGURE { get { return Get(); } }
        public string ACCESSCODE_HEADER { get { return Get(); } }
        public string ACCESSCODE_TITLE { get { return Get(); } }
        public string AUTH_ERRORMSG { get { return Get(); } }
        public string AUTH_MSG { get { return Get(); } }
        public string BTN_SELECT { get { return Get(); } }
        public string BTN_SEND { get { return Get(); } }
        /// <summary>
        /// Nothing is cached: each read looks the key up in whatever dictionary LoadLangFile last
        /// installed, so after a reload the same property returns the new language's text.
        /// </summary>
        public string CMB_BREAK { get { return Get(); } }
        public string CMB_CALLDISP_W { get { return Get(); } }
        public string CMB_CALLDISP_W3 { get { return Get(); } }
        public string CMB_CALLDISP_Z { get { return Get(); } }
        public string CMB_CALLDISP_Z3 { get { return Get(); } }
        public string CMB_CALL_OFF { get { return Get(); } }
        public string CMB_CALL_ON { get { return Get(); } }
        public string CMB_CAMERA_OFF { get { return Get(); } }
        public string CMB_CAMERA_ON { get { return Get(); } }
        public string CMB_CONNECT { get { return Get(); } }
        public string CMB_DISABLE { get { return Get(); } }
        public string CMB_EMERGENCY_OFF { get { return Get(); } }
        public string CMB_EMERGENCY_ON { get { return Get(); } }
        public string CMB_ENABLE { get { return Get(); } }
        public string CMB_GUIDANCE { get { return Get(); } }
        public string CMB_MAKE { get { return Get(); } }
        public string CMB_MSG_GREE { get { return Get(); } }
        public string CMB_MSG_JPEG { get { return Get(); } }
        public string CMB_MSG_OPRN { get { return Get(); } }
        public string CMB_NOTCONNECT { get { return Get(); } }
        public string CMB_ORDER_NAME { get { return Get(); } }
        public string CMB_ORDER_ROOMNO { get { return Get(); } }
        public string CMB_ROOMNO_OFF { get { return Get(); } }
        public string CMB_ROOMNO_ON { get { return Get(); } }
        public string CMB_UNLOCK_0 { get { return Get(); } }
        /// <summary>
        /// A key missing from one language file but present in another shows the raw property name
        /// only while that language is loaded.
        /// </summary>
        public string COMMUNI_ERRORMSG { get { return Get(); } }
        public string COMMUNI_MODEERR { get { return Get(); } }
        public string COMMUNI_SUCORMSG { get { return Get(); } }
        public string COMPOSITION_BUTTON1 { get { return Get(); } }
        public string COMPOSITION_FILE { get { return Get(); } }
        public string COMPOSITION_STATIC { get { return Get(); } }
        public string COMPOSITION_TITLE { get { return Get(); } }
        /// <summary>
        /// Language names are ordinary keys too, so each language file supplies its own wording for
        /// every language's name.
        /// </summary>
        public string DISPLANG_DUTCH { get { return Get(); } }
        public string DISPLANG_ENGLISH { get { return Get(); } }
        public string DISPLANG_FRENCH { get { return Get(); } }
        public string DISPLANG_GERMAN { get { return Get(); } }
        public string DISPLANG_ITALIAN { get { return Get(); } }
        public string DISPLANG_SPANISH { get { return Get(); } }
        public string EXPORT_MSG { get { return Get(); } }
        public string FILEREADERR_MSG { get { return Get(); } }
        public string FILEWRITEERR_MSG { get { return Get(); } }
        public string FILE_INVALIDERR { get { return Get(); } }
        public string GREETING_ERRORMSG { get { return Get(); } }
        public string GREETING_REMAIN { get { return Get(); } }
        public string GREETING_SCROLL { get { return Get(); } }
        public string GREETING_TITLE { get { return Get(); } }
        public string HELP_TITLE1 { get { return Get(); } }
        public string HELP_TITLE2 { get { return Get(); } }
        public string ID2CANCEL { get { return Get(); } }
        public string ID2NO { get { return Get(); } }
        public string ID2OK { get { return Get(); } }
        public string ID2YES { get { return Get(); } }
        public string IDCODE_ERRORMSG { get { return Get(); } }
        public string IDCODE_TITLE { get { return Get(); } }
        public string IMPORT_MSG { get { return Get(); } }
        /// <summary>
        /// Each getter does a dictionary lookup on every access; a caller that keeps a returned
        /// string must read it again after LoadLangFile to show the new language.
        /// </summary>
        public string LANG_TITLE { get { return Get(); } }
        public string LBL_BRIGHTNESS { get { return Get(); } }
        public string LBL_CALL_DISP { get { return Get(); } }
        public string LBL_CALL_EX { get { return Get(); } }
        public string LBL_CHANGE_CAMERA { get { return Get(); } }
        public string LBL_DARK { get { return Get(); } }
        public string LBL_EMERGENCY_EX { get { return Get(); } }
        public string LBL_FAST { get { return Get(); } }
        public string LBL_LIGHT { get { return Get(); } }
        public string LBL_MESSAGE { get { return Get(); } }
        public string LBL_MONITOR { get { return Get(); } }
        public string LBL_ROOMNO_OFF { get { return Get(); } }
        public string LBL_SLOW { get { return Get(); } }
        public string LBL_SORT_ORDER { get { return Get(); } }
        public string LBL_SOUND_LANG { get { return Get(); } }
        public string LBL_UNLOCK_TIME { get { return Get(); } }
        public string LIFT1_CONFIRM { get { return Get(); } }
        public string LIFT1_FRAME_CONNECT { get { return Get(); } }
        public string LIFT1_SEC { get { return Get(); } }
        public string LIFT1_TITLE_CONNECT { get { return Get(); } }
        public string LIFT1_TITLE_RELAY { get { return Get(); } }
        public string LIFT1_TITLE_TIME { get { return Get(); } }
        public string LIFT2_LCNO { get { return Get(); } }
        public string LIFT2_RMENU_1COL_COPY { get { return Get(); } }
        public string LIFT2_RMENU_1COL_PAST { get { return Get(); } }
        public string LIFT2_RMENU_1ROW_COPY { get { return Get(); } }
        public string LIFT2_RMENU_1ROW_PAST { get { return Get(); } }
        public string LIFT2_RMENU_APPLY { get { return Get(); } }
        public string LIFT2_RYNO { get { return Get(); } }
        public string LIFT2_SORT1 { get { return Get(); } }
        public string LIFT2_SORT2 { get { return Get(); } }
        /// <summary>
        /// Nothing here checks that a file covers every property; a key in the file that matches no
        /// property name is stored but no property returns it.
        /// </summary>
        public string MAIN_TITLE { get { return Get(); } }
        public string MAIN_TITLE2 { get { return Get(); } }
        public string MENU_COMU_COM1 { get { return Get(); } }
        public string MENU_COMU_COM2 { get { return Get(); } }
        public string MENU_COMU_COM3 { get { return Get(); } }
        public string MENU_COMU_COM4 { get { return Get(); } }
        public string MENU_COMU_COM5 { get { return Get(); } }
        public string MENU_COMU_COM6 { get { return Get(); } }
        public string MENU_COMU_COM7 { get { return Get(); } }
        public string MENU_COMU_EXP { get { return Get(); } }
        public string MENU_COMU_IMP { get { return Get(); } }
        public string MENU_COMU_SELCOM { get { return Get(); } }
        public string MENU_COM_IMAGE { get { return Get(); } }
        public string MENU_DISP_LINK { get { return Get(); } }
        public string MENU_DISP_TERMINAL { get { return Get(); } }
        public string MENU_EDIT_COPY { get { return Get(); } }
        public string MENU_EDIT_CUT { get { return Get(); } }
        public string MENU_EDIT_PASTE { get { return Get(); } }
        public string MENU_FILE_AS_SAVE { get { return Get(); } }
        public string MENU_FILE_COMPOSITION { get { return Get(); } }
        public string MENU_FILE_EXIT { get { return Get(); } }
        public string MENU_FILE_NEW { get { return Get(); } }
        public string MENU_FILE_OPEN { get { return Get(); } }
        public string MENU_FILE_PRINT { get { return Get(); } }
        public string MENU_FILE_SAVE { get { return Get(); } }
        public string MENU_HELP_VER { get { return Get(); } }
        public string MENU_LIFT_CONTROL { get { return Get(); } }
        public string MENU_TITLE_COMU { get { return Get(); } }
        public string MENU_TITLE_EDIT { get { return Get(); } }
        public string MENU_TITLE_FILE { get { return Get(); } }
        public string MENU_TITLE_HELP { get { return Get(); } }
        public string MENU_TITLE_VIEW { get { return Get(); } }
        public string MENU_TOOL_BAR { get { return Get(); } }
        /// <summary>
        /// A new display string needs only a new property here and a matching key=value line in
        /// each language file, because the property name alone forms the key.
        /// </summary>
        public string MENU_VIEW_DUTCH { get { return Get(); } }
        public string MENU_VIEW_ENGLISH { get { return Get(); } }
        public string MENU_VIEW_FRENCH { get { return Get(); } }
        public string MENU_VIEW_GERMAN { get { return Get(); } }
        public string MENU_VIEW_ITALIAN { get { return Get(); } }
        public string MENU_VIEW_JAPANESE { get { return Get(); } }
        public string MENU_VIEW_LANGUAGE { get { return Get(); } }
        public string MENU_VIEW_SPANISH { get { return Get(); } }
        public string MODE_CONVERT_MSG { get { return Get(); } }
        public string MODE_GH { get { return Get(); } }
        public string MODE_GT { get { return Get(); } }
        public string MODE_TITLE { get { return Get(); } }
        public string NEW_MSG { get { return Get(); } }
        public string PRINT_MSG { get { return Get(); } }
        public string QUIT_MSG { get { return Get(); } }
        public string RESIDENCE_ERRORMSG { get { return Get(); } }
        public string RESIDENCE_ILLEGALCHAR { get { return Get(); } }
        public string RESIDENCE_ILLEGALLENGTH { get { return Get(); } }
        public string RESIDENCE_KEY_TITLE { get { return Get(); } }
        public string RESIDENCE_NAMELIST_TITLE { get { return Get(); } }
        public string RESIDENCE_NOROOMNO { get { return Get(); } }
        public string RESIDENCE_OVERFLOW { get { return Get(); } }
        public string RESIDENCE_OVERLAP { get { return Get(); } }
        public string RESIDENCE_ROOMNO_TITLE { get { return Get(); } }
        public string RESIDENCE_TITLE { get { return Get(); } }
        public string SAVE_MSG { get { return Get(); } }
        public string SYS_TITLE { get { return Get(); } }
        public string TAB_ACCCD { get { return Get(); } }
        public string TAB_GREE { get { return Get(); } }
        public string TAB_IDCD { get { return Get(); } }
        public string TAB_LANG { get { return Get(); } }
        public string TAB_OPTION1 { get { return Get(); } }
        public string TAB_OPTION2 { get { return Get(); } }
        public string TAB_REGINFO { get { return Get(); } }
        public string TAB_TERMINAL { get { return Get(); } }
        public string TAB_TIME { get { return Get(); } }
        public string TIMER_CALL { get { return Get(); } }
        public string TIMER_ERRORMSG { get { return Get(); } }
        public string TIMER_OPE { get { return Get(); } }
        public string TIMER_PRG { get { return Get(); } }
        public string TIMER_TITLE { get { return Get(); } }
        /// <summary>
        /// Renaming a property changes the key it looks up, so the old line in each language file
        /// no longer matches and the new name is shown as the text.
        /// </summary>
        public string UPDATE_UMSG { get { return Get(); } }
    }
}
