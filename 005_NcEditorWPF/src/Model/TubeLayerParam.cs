/*
 * Plain pair of a color string and a parameter string, with no change notification.
 */
namespace NcEditorWPF.Model
{
    public class TubeLayerParam
    {
        public string Color { get; set; }

        public string Params { get; set; }
    }
}
