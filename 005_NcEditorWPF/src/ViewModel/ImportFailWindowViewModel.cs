/*
 * Backs a dialog whose title, window type, two texts, link text and file-name list can be read
 * from XML rooted at "Root", with the scalar values as attributes and each FileName entry as its
 * own element. OkCommand is built once on first use, and it sets DialogResult to true on the
 * window it is given or on the window that holds that element.
 */
using System.Collections.Generic;
using System.Windows;
using System.Xml.Serialization;
using WiseCamTubeUI;

namespace NcEditorWPF.ViewModel
{
    [XmlRoot("Root")]
    public class ImportFailWindowViewModel
    {
        [XmlAttribute]
        public string Title { get; set; }

        [XmlAttribute]
        public int WindowType { get; set; }

        [XmlAttribute]
        public string TextContent1 { get; set; }

        [XmlAttribute]
        public string TextContent2 { get; set; }

        [XmlAttribute]
        public string HyperlinkContent { get; set; }

        [XmlElement]
        public List<string> FileName { get; set; }

        private ModelCommand<FrameworkElement> m_OkCommand;

        [XmlIgnore]
        public ModelCommand<FrameworkElement> OkCommand => m_OkCommand ?? (m_OkCommand = new ModelCommand<FrameworkElement>(OnOk));

        private void OnOk(FrameworkElement fe)
        {
            fe.Focus();
            var window = fe as Window ?? Window.GetWindow(fe);
            window.DialogResult = true;
        }
    }
}
