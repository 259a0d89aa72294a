/*
 * Wraps one MakeTubeWindowRet value in a read-only State property, set once by the constructor and
 * never changed afterwards.
 */
using System.Windows;
using WiseCamTubeUI.ViewModels.MakingTubeModels;

namespace WiseCamTubeUI.ViewModels.RailingStaircaseDissection
{
    /// <summary>
    /// 激活完成State状态的EventArgs类
    /// </summary>
    public class CloseStateEventArgs
    {
        public MakeTubeWindowRet State { get; }

        public CloseStateEventArgs(MakeTubeWindowRet state)
        {
            State = state;
        }
    }
}
