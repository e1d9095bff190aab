/*
 * Builds a LayoutControl for a table configuration by placing controls at computed coordinates
 * rather than through layout items. Each visible row is split into equal cells, and each cell
 * holds a caption label and either an editor or a nested grid. Editors are registered in the view
 * model's control map under their field name, which DataBindConverter later uses to bind them.
 * They are also collected so that Enter moves focus between them in creation order. ParseGridList
 * gathers the grids and lookups the same configuration uses so that their data can be loaded.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using TallaTor.Common;
using TallaTor.Config;
using TallaTor.Controls.Form;
using TallaTor.Enum;
using TallaTor.Model.Behavior;

namespace TallaTor.Model.Converter
{
    /// <summary>
    /// 按表单配置生成表单：每行的单元格等分宽度，每个字段一个标题和一个编辑控件（隐藏字段不生成），
    /// 编辑控件以字段名注册到视图模型的控件集合，回车键在编辑控件间切换。
    /// </summary>
    public class FormConverter
    {
        /// <summary>
        /// All three values are in pixels.
        /// </summary>
        private const int CaptionWidth = 80;
        private const int Spacing = 6;
        private const int GridHeight = 150;

        private ViewModel _viewModel = null;
        public FormConverter(ViewModel viewModel)
        {
            _viewModel = viewModel;
        }

        public LayoutControl Initialize(TableConfig tableConfig, Size size)
        {
            LayoutControl layoutControl = new LayoutControl() { Dock = DockStyle.Fill };
            // Suspending layout while controls are added avoids a relayout per control;
            // ResumeLayout applies them once at the end.
            layoutControl.SuspendLayout();
            ControlCollection collection = new ControlCollection();
            // 新增、修改时生成的编辑控件可编辑，其他状态只读
            bool readOnly = _viewModel.Status != FormStatus.Adding && _viewModel.Status != FormStatus.Modifying;
            // top is the y coordinate of the current row; it advances by the row's tallest editor
            // plus Spacing.
            int top = Spacing;
            foreach (RowConfig row in tableConfig.Rows)
            {
                List<FieldConfig> fields = row.Cells.Select(cell => cell.FieldConfig).Where(field => !field.IsHidden).ToList();
                // A row whose fields are all hidden takes no vertical space.
                if (fields.Count == 0) continue;
                // Example: width 600 with 3 visible fields gives cellWidth (600-6)/3 = 198. The
                // second field then starts at left 204, with its editor at x 284 and width
                // 198-80-6 = 112.
                int cellWidth = (size.Width - Spacing) / fields.Count;
                int rowHeight = 0;
                for (int i = 0; i < fields.Count; i++)
                {
                    FieldConfig field = fields[i];
                    int left = Spacing + i * cellWidth;
                    Control editor;
                    if (field.Grid != null)
                    {
                        editor = new GridConverter(_viewModel).Initialize(field.Grid);
                        // Docking is turned off so that the explicit location and size set below
                        // take effect.
                        editor.Dock = DockStyle.None;
                        editor.Height = GridHeight;
                    }
                    else
                    {
                        IUIControl control = CreateEditor(field);
                        control.ReadOnly = field.ReadOnly || readOnly;
                        // DataBindConverter looks editors up under FileName; a later field with
                        // the same name replaces the earlier entry.
                        _viewModel.Controls[field.FileName] = control;
                        // The index is the current count, so editors are numbered 0, 1, 2 in
                        // creation order, row by row and left to right.
                        collection.Add(control, collection.Controls.Count());
                        editor = control.Owner;
                    }
                    editor.Location = new Point(left + CaptionWidth, top);
                    editor.Width = cellWidth - CaptionWidth - Spacing;
                    // The label sits at the cell's left edge, 3 pixels lower than the editor.
                    layoutControl.Controls.Add(new LabelControl() { Text = field.Caption, Location = new Point(left, top + 3) });
                    layoutControl.Controls.Add(editor);
                    // A grid cell makes its row 150 pixels high, while other editors keep their
                    // default height.
                    rowHeight = System.Math.Max(rowHeight, editor.Height);
                }
                top += rowHeight + Spacing;
            }
            // The height ends at the last row's bottom plus one Spacing.
            layoutControl.Height = top;
            layoutControl.ResumeLayout();
            // Switching is registered only after the loop, once the collection holds every editor.
            ControlBehavior.RegisterSwitchEvent(collection);
            return layoutControl;
        }

        /// <summary>
        /// 把表单字段中的表格和帮助加入列表，Load 时随主表一起取数
        /// </summary>
        public void ParseGridList(TableConfig tableConfig, IList<GridConfig> grids, IList<LookUpConfig> lookups)
        {
            // Hidden fields are included here, unlike in Initialize.
            foreach (FieldConfig field in tableConfig.Rows.SelectMany(row => row.Cells).Select(cell => cell.FieldConfig))
            {
                if (field.Grid != null)
                {
                    grids.Add(field.Grid);
                }
                if (field.LookUp != null)
                {
                    lookups.Add(field.LookUp);
                }
            }
        }

        private IUIControl CreateEditor(FieldConfig field)
        {
            // Any other control type gets a plain text editor. Lookup needs field.LookUp set,
            // since its Name and Value become the display and value members.
            switch (field.ControlType)
            {
                case ColumnControlType.Spin:
                    return new FieldSpinEdit();
                case ColumnControlType.Date:
                    return new FieldDateEdit();
                case ColumnControlType.Lookup:
                    DevLookUpEdit lookUpEdit = new DevLookUpEdit();
                    lookUpEdit.Properties.DisplayMember = field.LookUp.Name;
                    lookUpEdit.Properties.ValueMember = field.LookUp.Value;
                    return lookUpEdit;
                default:
                    return new FieldTextEdit();
            }
        }

        /// <summary>
        /// Each nested editor is its own Owner and maps ReadOnly to Properties.ReadOnly, as
        /// DevLookUpEdit does.
        /// </summary>
        private class FieldTextEdit : TextEdit, IUIControl
        {
            public Control Owner { get { return this; } }
            public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
            public void AddBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled, DataSourceUpdateMode updateMode)
            {
                DataBindings.Add(propertyName, dataSource, dataMember, formattingEnabled, updateMode);
            }
        }

        private class FieldSpinEdit : SpinEdit, IUIControl
        {
            public Control Owner { get { return this; } }
            public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
            public void AddBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled, DataSourceUpdateMode updateMode)
            {
                DataBindings.Add(propertyName, dataSource, dataMember, formattingEnabled, updateMode);
            }
        }

        private class FieldDateEdit : DateEdit, IUIControl
        {
            public Control Owner { get { return this; } }
            public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
            public void AddBinding(string propertyName, object dataSource, string dataMember, bool formattingEnabled, DataSourceUpdateMode updateMode)
            {
                DataBindings.Add(propertyName, dataSource, dataMember, formattingEnabled, updateMode);
            }
        }
    }
}
