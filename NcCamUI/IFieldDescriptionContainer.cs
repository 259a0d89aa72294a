using System.Collections.Generic;

namespace NcCamUI
{
    /// <summary>
    /// A grid's data source that tells, per column, which cell template (a key in the grid's
    /// Resources) edits it.
    /// </summary>
    public interface IFieldDescriptionContainer
    {
        IEnumerable<FieldDescription> FieldDescriptions { get; }
    }

    public class FieldDescription
    {
        public string ColumnName { get; set; }

        public string TemplateName { get; set; }
    }
}
