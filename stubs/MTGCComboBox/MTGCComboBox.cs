// Stand-in for the outside multi-column combo box MTGCComboBox (not available here): a ComboBox
// whose items carry up to four columns, drawn side by side in the list at the widths of
// ColumnWidth. Written from the members the screens set and read.
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Imitates the multi-column combo box. ColumnNum and ColumnWidth only steer OnDrawItem, which
/// draws up to ColumnNum of an item's four column texts side by side, each at its ';'-separated
/// width. A missing or non-numeric width takes the whole item width: with "170;70" and ColumnNum 3,
/// the third column starts at 240 and is as wide as the item. A plain item draws its ToString as
/// one column. The colour, border, binding and mouse properties are only stored.
/// </summary>
public class MTGCComboBox : ComboBox
{
    public class ControlloAssociato
    {
    }

    public enum TipiBordi
    {
        FlatXP
    }

    public enum CustomDropDownStyle
    {
        DropDown,
        DropDownList
    }

    public enum CaricamentoCombo
    {
        ComboBoxItem
    }

    private int columnNum = 1;
    private string columnWidth = "";

    public ControlloAssociato BindedControl { get; set; }
    public TipiBordi BorderStyle { get; set; }
    public CaricamentoCombo LoadingType { get; set; }
    public Color ArrowBoxColor { get; set; }
    public Color ArrowColor { get; set; }
    public Color DisabledArrowBoxColor { get; set; }
    public Color DisabledArrowColor { get; set; }
    public Color DisabledBackColor { get; set; }
    public Color DisabledBorderColor { get; set; }
    public Color DisabledForeColor { get; set; }
    public Color DropDownArrowBackColor { get; set; }
    public Color DropDownBackColor { get; set; }
    public Color DropDownForeColor { get; set; }
    public Color GridLineColor { get; set; }
    public Color HighlightBorderColor { get; set; }
    public Color NormalBorderColor { get; set; }
    public bool GridLineHorizontal { get; set; }
    public bool GridLineVertical { get; set; }
    public bool HighlightBorderOnMouseEvents { get; set; }
    public bool ManagingFastMouseMoving { get; set; }
    public int ManagingFastMouseMovingInterval { get; set; }
    public CharacterCasing CharacterCasing { get; set; }

    public int ColumnNum
    {
        get { return columnNum; }
        set { columnNum = value; }
    }

    /// <summary>The widths of the columns in the list, separated by ';' (e.g. "170;70").</summary>
    public string ColumnWidth
    {
        get { return columnWidth; }
        set { columnWidth = value; }
    }

    public new CustomDropDownStyle DropDownStyle
    {
        get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? CustomDropDownStyle.DropDownList : CustomDropDownStyle.DropDown; }
        set { base.DropDownStyle = value == CustomDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
    }

    public new MTGCComboBoxItem SelectedItem
    {
        get { return base.SelectedItem as MTGCComboBoxItem; }
        set { base.SelectedItem = value; }
    }

    protected override void OnDrawItem(DrawItemEventArgs e)
    {
        e.DrawBackground();
        if (e.Index >= 0)
        {
            MTGCComboBoxItem item = Items[e.Index] as MTGCComboBoxItem;
            string[] widths = columnWidth.Split(';');
            string[] texts = item == null ? new string[] { Items[e.Index].ToString() } : new string[] { item.Col1, item.Col2, item.Col3, item.Col4 };
            int x = e.Bounds.Left;
            for (int i = 0; i < texts.Length && i < columnNum; i++)
            {
                int width;
                if (i >= widths.Length || !int.TryParse(widths[i], out width)) width = e.Bounds.Width;
                TextRenderer.DrawText(e.Graphics, texts[i], e.Font, new Rectangle(x, e.Bounds.Top, width, e.Bounds.Height), e.ForeColor, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                x += width;
            }
        }
        e.DrawFocusRectangle();
    }
}

/// <summary>An item of the combo box: up to four column texts; the first is its text.</summary>
public class MTGCComboBoxItem
{
    public MTGCComboBoxItem(string col1, string col2 = "", string col3 = "", string col4 = "")
    {
        Col1 = col1;
        Col2 = col2;
        Col3 = col3;
        Col4 = col4;
    }

    public string Col1 { get; set; }
    public string Col2 { get; set; }
    public string Col3 { get; set; }
    public string Col4 { get; set; }

    public string Text
    {
        get { return Col1; }
    }

    public override string ToString()
    {
        return Col1;
    }
}
