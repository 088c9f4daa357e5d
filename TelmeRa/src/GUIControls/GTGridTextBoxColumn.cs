/*
 * Defines a DataGridView text column whose cells carry an input type, a byte limit and a
 * paste-confirm flag, and are edited through GTGridTextBoxEditingControl. The column stores these
 * settings. Its private cell type tells the grid which editing control to create, and before base
 * initialization it points a runtime-specific field at the grid's current editing control when
 * that field exists.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace TelmeRa.GUIControls
{
    /// <summary>
    /// 入力タイプと最大バイト数を持つグリッドのテキスト列
    /// </summary>
    public class GTGridTextBoxColumn : DataGridViewColumn
    {
        /// <summary>最大入力バイト数(-1は制限なし)</summary>
        public int MaxByteLen { get; set; }

        /// <summary>入力タイプ</summary>
        public eInputType InputType { get; set; }

        /// <summary>貼り付けで不正な値を直すときに確認を表示するか</summary>
        public bool IsShowPasteConfirm { get; set; }

        public GTGridTextBoxColumn()
            : base(new GTGridTextBoxCell())
        {
            IsShowPasteConfirm = true;
            SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        public GTGridTextBoxColumn(string name, string header, int width,
            DataGridViewContentAlignment alignment, bool readOnly, eInputType inputType, int maxByteLen)
            : this()
        {
            Name = name;
            HeaderText = header;
            // Width may not go below MinimumWidth, so a smaller request is raised to it; with the
            // default minimum of 5, a width of 0 becomes 5.
            Width = Math.Max(width, MinimumWidth);
            DefaultCellStyle.Alignment = alignment;
            ReadOnly = readOnly;
            InputType = inputType;
            MaxByteLen = maxByteLen;
        }

        public override object Clone()
        {
            // base.Clone copies only the standard column settings, so the three added properties
            // are copied here.
            GTGridTextBoxColumn col = (GTGridTextBoxColumn)base.Clone();
            col.MaxByteLen = MaxByteLen;
            col.InputType = InputType;
            col.IsShowPasteConfirm = IsShowPasteConfirm;
            return col;
        }

        /// <summary>
        /// GTGridTextBoxEditingControlで編集するセル
        /// </summary>
        private class GTGridTextBoxCell : DataGridViewTextBoxCell
        {
            public override Type EditType
            {
                // The grid creates an editing control of this type when a cell of this column
                // enters edit mode.
                get { return typeof(GTGridTextBoxEditingControl); }
            }

            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue,
                DataGridViewCellStyle dataGridViewCellStyle)
            {
                // Mono's text box cell would put its own editing control, kept in this field, in
                // place of the grid's GTGridTextBoxEditingControl; .NET has no such field.
                FieldInfo editingControl = typeof(DataGridViewTextBoxCell).GetField("editingControl",
                    BindingFlags.Instance | BindingFlags.NonPublic);
                // The lookup returns null when the field does not exist, and the assignment is
                // then skipped.
                if (editingControl != null) editingControl.SetValue(this, DataGridView.EditingControl);
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            }
        }
    }
}
