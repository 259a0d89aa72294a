/*
 * Base for registered notification params, adding OnNotify for dispatch.
 */
namespace NcEditorWPF.Message
{
    public class NotifyParam : PParam
    {
        public NotifyParam()
        {
        }

        public virtual void OnNotify(PNotify notify)
        {
        }
    }
}
