/*
 * Exposes the editor adapter and the active product type; MsgType holds message ids.
 */
using NcEditor;

namespace NcEditorWPF.Logic
{
    public interface IDataService
    {
        NcEditorAdapter Adapter { get; }
        SoftType ActiveSoftType { get; }
    }

    public enum MsgType
    {
        PROGRESSCLOSE = 1,
    }
}
