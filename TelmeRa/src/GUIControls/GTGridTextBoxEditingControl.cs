/*
 * A grid text-box editing control that checks typed and pasted text against the settings of the
 * column holding the current cell. WndProc catches WM_CHAR and turns three half-width katakana
 * characters into Æ, Ø and Å. It then drops the character when CommonFunc.CheckInputChar rejects
 * it for the column's input type and byte limit. WM_PASTE goes wholly to CommonFunc.PasteText in
 * place of the default paste. Each column lookup casts the current column to GTGridTextBoxColumn,
 * so the control must sit in such a column with a current cell. Every text change sets the shared
 * GTI.UnitData edit mode to Editting, and the constructor installs an empty context menu.
 */
using System;
using System.Windows.Forms;
using System.Text;
using TelmeRa.GUIControls;
using TelmeRa.Common;

namespace TelmeRa.GUIControls
{
    /// <summary>
    /// 特殊文字を入力できるように拡張したDataGridViewTextBoxEditingControlをさらに拡張したクラス
    /// </summary>
    internal class GTGridTextBoxEditingControl
        : DataGridViewTextBoxEditingControl
    {
        /// <summary>文字入力メッセージ</summary>
        private const int WM_CHAR = 0x0102;

        /// <summary>貼り付けメッセージ</summary>
        private const int WM_PASTE = 0x0302;

        #region ■初期化
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GTGridTextBoxEditingControl()
        {
            // コンテキストメニューを置換える
            this.ContextMenu = new ContextMenu();
        }
        #endregion

        #region ■WndProc
        /// <summary>
        /// ウィンドウメッセージを処理する
        /// </summary>
        /// <param name="m">処理するウィンドウメッセージ</param>
        protected override void WndProc(ref Message m)
        {
            // Messages other than WM_CHAR and WM_PASTE fall through to the base handler unchanged.
            switch (m.Msg)
            {
                // 文字入力
                case WM_CHAR:
                    // 入力パラメータを作成
                    KeyPressEventArgs keyPressEventArgs =
                        new KeyPressEventArgs((char)m.WParam.ToInt32());

                    // 半角カナで届いた文字を対応する特殊文字に置き換える
                    if (keyPressEventArgs.KeyChar == '\uFF86')
                    {
                        // Both KeyChar and the message's WParam are updated, since base.WndProc
                        // reads the character from WParam; changing only KeyChar would still
                        // insert the half-width character.
                        keyPressEventArgs.KeyChar = 'Æ';
                        m.WParam = (IntPtr)keyPressEventArgs.KeyChar;
                    }
                    else if (keyPressEventArgs.KeyChar == '\uFF98')
                    {
                        // Same remapping as above: the event args feed the validity check and
                        // WParam feeds the base handler.
                        keyPressEventArgs.KeyChar = 'Ø';
                        m.WParam = (IntPtr)keyPressEventArgs.KeyChar;
                    }
                    else if (keyPressEventArgs.KeyChar == '\uFF85')
                    {
                        keyPressEventArgs.KeyChar = 'Å';
                        m.WParam = (IntPtr)keyPressEventArgs.KeyChar;
                    }

                    // 入力文字の妥当性チェックを行なう（eInputTypeに応じて）
                    if (!CommonFunc.CheckInputChar(this, keyPressEventArgs.KeyChar,
                        this.GetCellInputType(), this.GetMaxByteLength()))
                    {
                        // 入力不正
                        keyPressEventArgs.Handled = true;
                        // Returning before base.WndProc drops the message, so the rejected
                        // character never reaches the text box.
                        return;
                    }

                    // A valid character, remapped or not, continues to the base handler and is
                    // inserted.
                    break;

                // コンテキストメニューペースト
                case WM_PASTE:
                    // 文字列貼り付け
                    CommonFunc.PasteText(this,
                        this.GetCellInputType(), GetMaxByteLength(), this.GetCellIsShowPasteConfirm());

                    // 基底の処理は行わない
                    return;
            }

            // 基底の処理を実行する
            base.WndProc(ref m);
        }
        #endregion

        #region ■EditingControlTextChanged
        /// <summary>
        /// コントロールの値が変更されたら呼び出される
        /// </summary>
        /// <param name="e">イベント詳細</param>
        protected override void OnTextChanged(EventArgs e)
        {
            // 編集中にする
            GTI.UnitData.EditMode = UnitData.eEditMode.Editting;

            // 基底を実行する
            base.OnTextChanged(e);
        }
        #endregion

        #region ■PrivateMethod

        /// <summary>
        /// 現在のセルのGTGridTextBoxColumnを取得する
        /// </summary>
        private GTGridTextBoxColumn GetCurrentCol()
        {
            // グリッドの列を得る
            return (GTGridTextBoxColumn)this.EditingControlDataGridView.Columns[
                this.EditingControlDataGridView.CurrentCell.ColumnIndex];
        }

        /// <summary>
        /// 現在のセルの最大入力可能バイト数を取得する
        /// </summary>
        private int GetMaxByteLength()
        {
            // セルの値を得る
            return this.GetCurrentCol().MaxByteLen;
        }

        /// <summary>
        /// 現在のセルの入力タイプを取得する（Ascii、Numeric、等）
        /// </summary>
        private eInputType GetCellInputType()
        {
            // セルの入力タイプを得る
            return this.GetCurrentCol().InputType;
        }

        /// <summary>
        /// 現在のセルの貼り付け確認表示フラグを取得する
        /// </summary>
        private bool GetCellIsShowPasteConfirm()
        {
            // ペースト時の確認ダイアログ表示フラグを得る
            return this.GetCurrentCol().IsShowPasteConfirm;
        }

        #endregion
    }
}
