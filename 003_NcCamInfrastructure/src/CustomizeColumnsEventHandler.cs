using DevExpress.Xpf.Grid;

namespace NcCam.Infrastructure
{
    /// <summary>
    /// 事件处理器
    /// </summary>
    public delegate void CustomizeColumnsEventHandler(object sender,CustomizeColumnEventArgs args);
}
