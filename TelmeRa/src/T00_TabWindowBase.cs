/*
 * Base class for the settings tab pages. Subclasses override the virtual hooks to show unit data,
 * check input and write it back. They also wire CheckAndSetUnitData to Validating, so a page with
 * invalid input cannot be left.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelmeRa
{
    /// <summary>
    /// タブ画面の基底クラス
    /// </summary>
    public class T00_TabWindowBase : UserControl, ILangChangable
    {
        /// <summary>
        /// 既定のサイズ: デザイナがサイズを設定しないタブ画面もリフト設定画面と同じ大きさにする
        /// </summary>
        protected override Size DefaultSize
        {
            get { return new Size(749, 400); }
        }

        /// <summary>
        /// 入力チェック: 子コントロールの検証の後、画面の入力値をチェックする
        /// </summary>
        public new bool Validate(bool checkAutoValidate)
        {
            // && short-circuits, so CheckValues, which may show an error, runs only after child
            // validation passes.
            return base.Validate(checkAutoValidate) && CheckValues();
        }

        /// <summary>
        /// 画面を離れるときの検証: 正しい値はユニットデータに反映し、正しくなければ画面にとどまる
        /// </summary>
        protected void CheckAndSetUnitData(object sender, CancelEventArgs e)
        {
            // Unit data is written only for input that passed the check; canceling keeps focus on
            // the page.
            if (CheckValues())
            {
                SetUnitData();
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 画面の入力値をチェックする
        /// </summary>
        public virtual bool CheckValues()
        {
            // These defaults let a page without checks or writes pass validation unchanged.
            return true;
        }

        /// <summary>
        /// 表示言語を設定する
        /// </summary>
        public virtual void SetLanguage()
        {
        }

        /// <summary>
        /// ユニットデータを画面に表示する
        /// </summary>
        public virtual void RefreshDispData()
        {
        }

        /// <summary>
        /// 画面の入力値をユニットデータに反映する
        /// </summary>
        public virtual bool SetUnitData()
        {
            return true;
        }

        /// <summary>
        /// タブが選択されたときの表示処理
        /// </summary>
        public virtual void DispWindow()
        {
        }
    }
}
