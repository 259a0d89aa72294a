/*
 * Three product types, LaserPlane, LaserTube and Wood, with default values 0, 1 and 2.
 */
using System.Windows.Automation.Peers;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using NcEditorWPF.UpdataCenter;

namespace NcEditorWPF.Logic
{
    public enum SoftType
    {
        LaserPlane,
        LaserTube,
        Wood
    }
}
