namespace NcCamUI
{
    /// <summary>
    /// A column that a CustomizeColumns subscriber asks an adaptive grid to add or adjust.
    /// </summary>
    public class CustomColumnInfo
    {
        public string FieldName { get; set; }

        public string DisplayName { get; set; }

        public bool IsVisible { get; set; }

        public int Index { get; set; }
    }
}
