/*
 * Bundles a sent command, its answer, its typed parameter and the combined success flag.
 */
using NcEditorWPF.Message;

namespace NcEditorWPF
{
    public class NcCommandResult<T> where T:PParam
    {
        public bool Success { get; set; }
        public PCommand Command { get; set; }

        public PAnswer Answer { get; set; }

        public T Param { get; set; }
    }
}
