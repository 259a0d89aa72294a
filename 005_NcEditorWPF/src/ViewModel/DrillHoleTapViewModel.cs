/*
 * Backs a dialog for choosing a drill-and-tap method and the cutters used for drilling and for
 * tapping. The constructor fills three label lists, and the Selected* properties hold zero-based
 * indexes into them. LoadedCommand restores the last indexes from a user.config XML file.
 * ConfirmCommand is enabled unless the adapter reports the Busy state; confirming sends the choice
 * with TM_SET_DRILLHOLETAP, writes the indexes back with SaveData and closes the window.
 */
using NcEditorWPF.Logic;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using NcEditorWPF.Helper;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Xml;
using System.IO;

namespace NcEditorWPF.ViewModel
{
  public class DrillHoleTapViewModel : ViewModelBase
  {
    public ObservableCollection<string> DrillHoleMethods { get; set; }
    public ObservableCollection<string> DrillHoleCutters { get; set; }
    public ObservableCollection<string> TapCutters { get; set; }

    [Persist]
    public int SelectedDrillHoleMethod
    {
      get { return _selectedDrillHoleMethod; }
      set
      {
        _selectedDrillHoleMethod = value;
        RaisePropertyChanged("SelectedDrillHoleMethod");
      }
    }
    [Persist]
    public int SelectedDrillholeCutter
    {
      get { return _selectedDrillholeCutter; }
      set
      {
        _selectedDrillholeCutter = value;
        RaisePropertyChanged("SelectedDrillholeCutter");
      }
    }
    [Persist]
    public int SelectedTapCutter
    {
      get { return _selectedTapCutter; }
      set
      {
        _selectedTapCutter = value;
        RaisePropertyChanged("SelectedTapCutter");
      }
    }
    /// <summary>
    /// Both cutter lists get this many entries, labelled with the localized cutter word and the
    /// numbers 1 to 20.
    /// </summary>
    private const int CutterCount = 20;
    private readonly IDataService _service;
    public DrillHoleTapViewModel(IDataService dataService)
    {
      _service = dataService;
      DrillHoleMethods = new ObservableCollection<string>();
      DrillHoleCutters = new ObservableCollection<string>();
      TapCutters = new ObservableCollection<string>();

      DrillHoleMethods.Add(Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.View.DrillHoleTapJustTap", "仅攻丝"));
      DrillHoleMethods.Add(Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.View.DrillHoleTapDrillFirstThenTap", "先钻孔后攻丝"));
      DrillHoleMethods.Add(Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.View.DrillHoleTapDrillFirstThenTap2", "先钻孔后攻丝(原图形不加工)"));
      for (int i = 0; i < CutterCount; i++)
      {
        DrillHoleCutters.Add(Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.View.Cutter", "刀具") +" "+ (i + 1));
      }
      for (int i = 0; i < CutterCount; i++)
      {
        TapCutters.Add(Bravevia.NcEditor.Localization.Localizer.LS("NcEditorWPF.View.Cutter", "刀具") + " " + (i + 1));
      }
      // Each selection starts at the first entry of its list until ReadData replaces it.
      SelectedDrillholeCutter = 0;
      SelectedTapCutter = 0;
      SelectedDrillHoleMethod = 0;
    }

    public RelayCommand LoadedCommand
    {
      get
      {
        return new RelayCommand(() =>
        {
          ReadData();
        }
    );
      }
    }
    public RelayCommand<Window> ConfirmCommand
    {
      get
      {
        return new RelayCommand<Window>(DoConfirm, view =>
        {
          var adapter = _service.Adapter;
          // With no adapter the command stays enabled; otherwise it is disabled while
          // AdapterHelper reports NcSystemState.Busy.
          return adapter == null || AdapterHelper.GetSystemState(adapter) != (int)NcSystemState.Busy;
        }
      );
      }
    }

    public RelayCommand<Window> CancelCommand
    {
      get
      {
        return new RelayCommand<Window>(view =>
        {
          view.DialogResult = false;
          view.Close();
        }
    );
      }
    }
    private void ReadData()
    {
      string fileName = Path.Combine(Directory.GetCurrentDirectory(), "UserConfig\\user.config");
      if (!File.Exists(fileName)) return;
      XmlDocument xdoc = new XmlDocument();
      xdoc.Load(fileName);
      // When no Config element exists, a detached empty node is created, so the child check below
      // finds nothing and returns.
      var configNode = xdoc.GetElementsByTagName("Config").Count > 0 ? xdoc.GetElementsByTagName("Config")[0]: xdoc.CreateNode(XmlNodeType.Element, "Config", string.Empty);
      var drillHoleTapViewModelExist = configNode.ChildNodes.Cast<XmlNode>().Any(nodeChildNode => nodeChildNode.Name == "DrillHoleTapViewModel");
      if (!drillHoleTapViewModelExist) return;
      XmlNode drillHoleTapViewModelElement = xdoc.SelectSingleNode("/Config/DrillHoleTapViewModel");
      if (drillHoleTapViewModelElement?.Attributes == null) return;
      // All three attributes must exist and hold integers, as SaveData writes them; otherwise the
      // attribute lookup or int.Parse throws.
      SelectedDrillholeCutter = int.Parse(drillHoleTapViewModelElement.Attributes["SelectedDrillholeCutter"].Value);
      SelectedTapCutter = int.Parse(drillHoleTapViewModelElement.Attributes["SelectedTapCutter"].Value);
      SelectedDrillHoleMethod = int.Parse(drillHoleTapViewModelElement.Attributes["SelectedDrillHoleMethod"].Value);
    }
    private void SaveData()
    {
      // The path comes from ExpandMethod.GetUserConfigFileFullName, and an empty result skips
      // saving.
      string fileName = ExpandMethod.GetUserConfigFileFullName(this);
      if (string.IsNullOrEmpty(fileName)) return;
      XmlDocument xdoc = new XmlDocument();
      XmlNode root;
      XmlElement child = null;
      if (File.Exists(fileName))
      {
        xdoc.Load(fileName);

        if (xdoc.GetElementsByTagName("Config").Count > 0)
        {
          root = xdoc.GetElementsByTagName("Config")[0];
        }
        else
        {
          var node = xdoc.CreateNode(XmlNodeType.Element, "Config", string.Empty);
          root = node;
          xdoc.AppendChild(root);
        }

        var menuExist = false;
        foreach (XmlNode nodeChildNode in root.ChildNodes)
        {
          if (nodeChildNode.Name == "DrillHoleTapViewModel")
          {
            menuExist = true;
            child = (XmlElement)nodeChildNode;
            break;
          }
        }

        if (!menuExist)
        {
          var element = xdoc.CreateElement("DrillHoleTapViewModel");
          child = element;
          root.AppendChild(element);
        }
      }
      else
      {
        // A new file starts with an XML declaration and a Config root holding one
        // DrillHoleTapViewModel element.
        XmlDeclaration dec = xdoc.CreateXmlDeclaration("1.0", "utf-8", null);
        xdoc.InsertBefore(dec, xdoc.DocumentElement);
        root = xdoc.CreateNode(XmlNodeType.Element, "Config", string.Empty);
        xdoc.AppendChild(root);
        var element = xdoc.CreateElement("DrillHoleTapViewModel");
        child = element;
        root.AppendChild(element);
      }

      // RemoveAll clears the reused element's old attributes and children, so only the three
      // current values are written.
      child.RemoveAll();
      child.SetAttribute("SelectedDrillHoleMethod", Convert.ToString(SelectedDrillHoleMethod));
      child.SetAttribute("SelectedDrillholeCutter", Convert.ToString(SelectedDrillholeCutter));
      child.SetAttribute("SelectedTapCutter", Convert.ToString(SelectedTapCutter));
      xdoc.Save(fileName);
    }

        /// <summary>
        /// Cutter indexes are sent one-based, but method 0 sends drill cutter 0. For example,
        /// method 1 with drill index 2 and tap index 0 gives
        /// "SelectedDrillHoleMethod=1;SelectedDrillholeCutter=3;SelectedTapCutter=1;".
        /// </summary>
        private void DoConfirm(Window view)
        {
            var sb = new StringBuilder();
            sb.Append($"SelectedDrillHoleMethod={SelectedDrillHoleMethod.ToString()};");
            if (SelectedDrillHoleMethod == 0)
            {
                sb.Append($"SelectedDrillholeCutter={0};");
            }
            else
            {
                sb.Append($"SelectedDrillholeCutter={SelectedDrillholeCutter + 1};");
            }
            sb.Append($"SelectedTapCutter={SelectedTapCutter + 1};");
            // The ANSI copy is freed right after the send. With a null adapter the send is
            // skipped, but the selection is still saved and the window closed.
            IntPtr iPtr = Marshal.StringToHGlobalAnsi(sb.ToString());
            _service.Adapter?.SendNcEditorMsg(NcEditor.NcEditorMsg.TM_SET_DRILLHOLETAP, iPtr, IntPtr.Zero);
            Marshal.FreeHGlobal(iPtr);
            SaveData();
            view.DialogResult = true;
            view.Close();
        }

    private int _selectedDrillHoleMethod;
    private int _selectedDrillholeCutter;
    private int _selectedTapCutter;
  }
}
