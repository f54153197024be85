// Stand-in for the DevExpress WinForms controls, which no registry serves: editors, forms and
// appearance objects mapped onto their System.Windows.Forms counterparts.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum GroupElementLocation { Default, BeforeText, AfterText }

    public class AppearanceOptions { public bool UseFont, UseBackColor, UseForeColor, UseTextOptions, HighPriority; }
    public class TextOptions { public HorzAlignment HAlignment; }

    public class AppearanceObject
    {
        Color back, fore;
        Font font;
        public event EventHandler Changed;
        public Color BackColor { get => back; set { back = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color ForeColor { get => fore; set { fore = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Font Font { get => font; set { font = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>
        /// Any non-empty colour or set font is applied here, whatever the Options flags say. In
        /// DevExpress, an appearance value takes effect only while its matching Use option is on.
        /// </summary>
        internal void ApplyTo(Control c)
        {
            if (!back.IsEmpty) c.BackColor = back;
            if (!fore.IsEmpty) c.ForeColor = fore;
            if (font != null) c.Font = font;
        }

        internal void Bind(Control c) => Changed += (s, e) => ApplyTo(c);
    }
}

namespace DevExpress.Skins
{
    /// <summary>
    /// Does nothing in this stub. In DevExpress, it turns on skinning of form title bars.
    /// </summary>
    public static class SkinManager { public static void EnableFormSkins() { } }
}

namespace DevExpress.XtraBars
{
    public class BarManager : Component { }
}

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutType { Horizontal, Vertical }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : ErrorProvider { }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Ellipsis, Delete, OK, Close, Glyph }
    public enum FilterButtonShowMode { Default, SmartTag, Button }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description; Value = value; ImageIndex = imageIndex;
        }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() => Description;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal Control Owner;
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public void BeginInit() { }
        public void EndInit() { }
        internal T Attach<T>(Control owner) where T : RepositoryItem { Owner = owner; Appearance.Bind(owner); return (T)this; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public ScrollBars ScrollBars
        {
            get => (Owner as TextBox)?.ScrollBars ?? ScrollBars.None;
            set { if (Owner is TextBox t) t.ScrollBars = value; }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        /// <summary>
        /// Setting the caption throws here when the item is not attached to a CheckEdit, since
        /// Owner is null. In DevExpress, the item simply keeps the caption.
        /// </summary>
        public string Caption { get => Owner?.Text; set => Owner.Text = value; }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public ComboBox.ObjectCollection Items => ((ComboBox)Owner).Items;
    }

    public class RepositoryItemImageComboBox : RepositoryItem
    {
        public List<ImageComboBoxItem> Items { get; } = new List<ImageComboBoxItem>();

        public ImageComboBoxItem FindItem(object value)
        {
            foreach (var i in Items)
                if (Equals(i.Value, value) || (IsNumber(i.Value) && IsNumber(value) && Convert.ToDecimal(i.Value) == Convert.ToDecimal(value)))
                    return i;
            return null;
        }

        public string GetDisplayText(object value) => FindItem(value)?.Description ?? Convert.ToString(value);

        internal static bool IsNumber(object v) => v is int || v is short || v is long || v is byte || v is decimal || v is double || v is float || v is uint || v is ushort || v is ulong || v is sbyte;
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }
    public class XtraUserControl : UserControl { }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl() { Appearance.Bind(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class StyleController : Component, ISupportInitialize
    {
        public StyleController() { }
        public StyleController(IContainer container) { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButtonImageOptions
    {
        readonly ButtonBase button;
        internal SimpleButtonImageOptions(ButtonBase b) { button = b; }
        public Image Image { get => button.Image; set => button.Image = value; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { ImageOptions = new SimpleButtonImageOptions(this); TextImageRelation = TextImageRelation.ImageBeforeText; }
        public SimpleButtonImageOptions ImageOptions { get; }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new RepositoryItemTextEdit().Attach<RepositoryItemTextEdit>(this); }
        public RepositoryItemTextEdit Properties { get; }
        /// <summary>
        /// EditValue always reads back as a string here, so a number that was set comes back as its
        /// text. DevExpress returns the object that was set.
        /// </summary>
        public object EditValue { get => Text; set => Text = Convert.ToString(value); }
        public event EventHandler EditValueChanged;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); EditValueChanged?.Invoke(this, e); }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; AcceptsReturn = true; WordWrap = false; }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit().Attach<RepositoryItemCheckEdit>(this); }
        public RepositoryItemCheckEdit Properties { get; }
        // A read-only check box keeps the value set in code and ignores clicks and the space bar.
        public bool ReadOnly { get => !AutoCheck; set => AutoCheck = !value; }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox().Attach<RepositoryItemComboBox>(this); }
        public RepositoryItemComboBox Properties { get; }
    }

    public class XtraSaveFileDialog : Component
    {
        public XtraSaveFileDialog() { }
        public XtraSaveFileDialog(IContainer container) { container?.Add(this); }
        public string FileName { get; set; } = "";
        public string Filter { get; set; } = "";
        public string DefaultExt { get; set; } = "";
        public string Title { get; set; } = "";
        public string InitialDirectory { get; set; } = "";

        public DialogResult ShowDialog(IWin32Window owner = null)
        {
            using (var d = new SaveFileDialog { FileName = FileName, Filter = Filter, DefaultExt = DefaultExt, Title = Title, InitialDirectory = InitialDirectory })
            {
                var r = owner == null ? d.ShowDialog() : d.ShowDialog(owner);
                if (r == DialogResult.OK) FileName = d.FileName;
                return r;
            }
        }
    }

    public enum FormatCondition { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public abstract class FormatConditionRuleBase { }

    public abstract class FormatConditionRuleAppearanceBase : FormatConditionRuleBase
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        internal abstract string Criteria { get; }
    }

    // Only Condition = Expression is evaluated; the value conditions are accepted and ignored.
    public class FormatConditionRuleValue : FormatConditionRuleAppearanceBase
    {
        public FormatCondition Condition { get; set; }
        public string Expression { get; set; }
        internal override string Criteria => Condition == FormatCondition.Expression ? Expression : null;
    }

    public class FormatConditionRuleExpression : FormatConditionRuleAppearanceBase
    {
        public string Expression { get; set; }
        internal override string Criteria => Expression;
    }
}
