/*
 * Loads the tube type entries for a texture configuration view from the editor. DoLoaded, run
 * through LoadedCommand, has the editor write an XML reply into a pinned buffer. It then decodes
 * that buffer to text, parses each /Adobes/Adobe element into a TubeTypeItem in TubeTypeItems, and
 * selects the first item. Each load clears the list first, so repeated loads replace entries
 * instead of appending.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using NcEditorWPF.Logic;
using System.Collections.ObjectModel;
using System.Linq;
using System;
using System.Runtime.InteropServices;
using System.Xml;
using NcEditorWPF.Model;
using NcEditor;
using GalaSoft.MvvmLight.Messaging;
using System.Windows.Interactivity;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Text;
using System.Windows;
using Bravevia.Laser.CommonControls;

namespace NcEditorWPF.ViewModel
{
    public class TubeTextureConfigViewModel : ViewModelBase
    {
        IDataService ncEditorDataService;
        CommonCommandService commandService;
        private RelayCommand loadedCommand;

        public RelayCommand LoadedCommand
        {
            get
            {
                if (loadedCommand == null)
                {
                    loadedCommand = new RelayCommand(() => DoLoaded());
                }

                return loadedCommand;
            }
            set { loadedCommand = value; }
        }




        private TubeTypeItem curTubeTypeItem;
        public TubeTypeItem CurTubeTypeItem
        {
            get
            {
                return curTubeTypeItem;
            }
            set
            {
                curTubeTypeItem = value;
                // Raises the notification on every assignment, even when the same item is assigned
                // again.
                RaisePropertyChanged("CurTubeTypeItem");
            }
        }

        /// <summary>
        /// DoLoaded clears and refills this same instance, so bindings to it stay attached across
        /// loads.
        /// </summary>
        public ObservableCollection<TubeTypeItem> TubeTypeItems { get; set; } = new ObservableCollection<TubeTypeItem>();

        public TubeTextureConfigViewModel(IDataService ncEditorDataService, CommonCommandService commandService)
        {
            this.ncEditorDataService = ncEditorDataService;
            this.commandService = commandService;
        }

        public unsafe void DoLoaded()
        {
            TubeTypeItems.Clear();
            string xml;
            // The fixed buffer is 1024 × 200 = 204,800 bytes, and the whole XML reply has to fit
            // inside it.
            const int length = 1024 * 200;
            byte[] buffer = new byte[length];
            Array.Clear(buffer, 0, buffer.Length);
            // Pinned so the garbage collector cannot move the array while the editor writes to its
            // address. The handle is freed once the bytes are decoded.
            GCHandle bufferHandle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            // 获取缓冲区头地址
            IntPtr hReader = bufferHandle.AddrOfPinnedObject();
            Marshal.GetIUnknownForObject(buffer);
            // The third argument is the address of the local that holds the buffer's address, not
            // the buffer's address itself.
            var rtn = ncEditorDataService.Adapter.SendNcEditorMsg("GetAdobesListInfo", IntPtr.Zero, new IntPtr(&hReader));
            // Decodes the entire buffer with the system default encoding. The unused zero bytes
            // turn into NUL characters, which the next step removes.
            xml = Encoding.Default.GetString(buffer);
            if (bufferHandle.IsAllocated)
                bufferHandle.Free();
            xml = xml.Replace("\0", "");
            // Returns when no text came back, whatever the call returned, so an empty reply
            // never reaches LoadXml.
            if (string.IsNullOrEmpty(xml))
                return;
            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver set, external DTDs and entities named in the reply are not fetched
            // during parsing.
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(xml);
            XmlNodeList nodes = xmlDocument.SelectNodes("/Adobes/Adobe");
            foreach(XmlNode node in nodes)
            {
                // ID falls back to 0 when the attribute is missing. Type and Length are kept as
                // strings.
                TubeTypeItems.Add(new TubeTypeItem() { ID = Convert.ToInt32(node.Attributes["ID"]?.Value ?? "0"), TypeName=node.Attributes["Type"].Value,Length=node.Attributes["Length"].Value});
            }
                // Becomes null when the reply contains no Adobe elements.
                CurTubeTypeItem= TubeTypeItems.FirstOrDefault();
        }

    }
}
