/*
 * Holds the part mark settings as observable, persisted properties and checks them through
 * IDataErrorInfo. Each numeric setter raises a change for itself and for Error, so a view bound to
 * Error re-reads the combined message after any numeric edit. The indexer judges one property;
 * Error gathers the six numeric checks. SerializerToXml writes the whole object with
 * XmlSerializer, which takes the public read-write properties, while Error is excluded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Bravevia.NcEditor.Localization;
using NcEditorWPF.Helper;
using NcEditorWPF.ViewModel;

namespace NcEditorWPF.Model
{
    /// <summary>
    /// Part mark (drawing number) settings: a CAD figure or a text (part name, automatic number or
    /// custom text) placed on each part. The engine receives them as the XML of SerializerToXml,
    /// both from the mark dialog and, with EnableAutoPartMark, from the automatic crafts.
    /// </summary>
    public class CadMarkViewData : GalaSoft.MvvmLight.ObservableObject, IDataErrorInfo
    {
        private bool _enableAutoPartMark;
        private ApplyItem _currentApplyRange = ApplyItem.AllParts;
        private bool _isGraph;
        private ShapeType _shape = ShapeType.Rectangle;
        private int _textType;
        private string _customText = string.Empty;
        private bool _isTtfFont = true;
        private string _ttfFont = "Arial";
        private string _shxFont = string.Empty;
        /// <summary>
        /// These defaults pass every check in the indexer: sizes 5 and scale 1 are above zero,
        /// SafeDistance 1 is not negative, and Distance 0 is accepted because Counts is 1.
        /// </summary>
        private double _cadSize = 5;
        private double _textSize = 5;
        private double _safeDistance = 1;
        private double _scale = 1;
        private int _counts = 1;
        private double _distance;

        [Persist]
        public bool EnableAutoPartMark
        {
            get { return _enableAutoPartMark; }
            set { Set(ref _enableAutoPartMark, value); }
        }

        [Persist]
        public ApplyItem CurrentApplyRange
        {
            get { return _currentApplyRange; }
            set { Set(ref _currentApplyRange, value); }
        }

        /// <summary>true: a CAD figure is placed; false: a text.</summary>
        [Persist]
        public bool IsGraph
        {
            get { return _isGraph; }
            set { Set(ref _isGraph, value); }
        }

        [Persist]
        public ShapeType Shape
        {
            get { return _shape; }
            set { Set(ref _shape, value); }
        }

        /// <summary>0: part name, 1: automatic number, 2: custom text.</summary>
        [Persist]
        public int TextType
        {
            get { return _textType; }
            set { Set(ref _textType, value); }
        }

        [Persist]
        public string CustomText
        {
            get { return _customText; }
            // Null is stored as an empty string, so CustomText never returns null.
            set { Set(ref _customText, value ?? string.Empty); }
        }

        [Persist]
        public bool IsTtfFont
        {
            get { return _isTtfFont; }
            set { Set(ref _isTtfFont, value); }
        }

        [Persist]
        public string TtfFont
        {
            get { return _ttfFont; }
            // Same null handling as CustomText.
            set { Set(ref _ttfFont, value ?? string.Empty); }
        }

        [Persist]
        public string ShxFont
        {
            get { return _shxFont; }
            set { Set(ref _shxFont, value ?? string.Empty); }
        }

        [Persist]
        public double CadSize
        {
            get { return _cadSize; }
            // Assigned directly instead of through Set, so the change fires even for an unchanged
            // value, and Error is raised too because the indexer checks this value.
            set { _cadSize = value; RaisePropertyChanged("CadSize"); RaisePropertyChanged("Error"); }
        }

        [Persist]
        public double TextSize
        {
            get { return _textSize; }
            set { _textSize = value; RaisePropertyChanged("TextSize"); RaisePropertyChanged("Error"); }
        }

        [Persist]
        public double SafeDistance
        {
            get { return _safeDistance; }
            set { _safeDistance = value; RaisePropertyChanged("SafeDistance"); RaisePropertyChanged("Error"); }
        }

        [Persist]
        public double Scale
        {
            get { return _scale; }
            set { _scale = value; RaisePropertyChanged("Scale"); RaisePropertyChanged("Error"); }
        }

        /// <summary>Number of marks stepped along the part.</summary>
        [Persist]
        public int Counts
        {
            get { return _counts; }
            // Counts also decides whether Distance is checked, so Error must be re-raised here as
            // well.
            set { _counts = value; RaisePropertyChanged("Counts"); RaisePropertyChanged("Error"); }
        }

        /// <summary>Step between two marks.</summary>
        [Persist]
        public double Distance
        {
            get { return _distance; }
            set { _distance = value; RaisePropertyChanged("Distance"); RaisePropertyChanged("Error"); }
        }

        /// <summary>
        /// The settings as XML, the form the engine reads.
        /// </summary>
        public string SerializerToXml()
        {
            // The serializer is built for CadMarkViewData itself, so the root element and member
            // names come from this class. Because the writer is a StringWriter, the XML
            // declaration states UTF-16.
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(CadMarkViewData)).Serialize(writer, this);
                return writer.ToString();
            }
        }

        [XmlIgnore]
        public string Error
        {
            get
            {
                // Asks the indexer about each of the six numeric properties in a fixed order; each
                // answer is either empty or one localized line.
                var errors = new List<string> { this["CadSize"], this["TextSize"], this["SafeDistance"], this["Scale"], this["Counts"], this["Distance"] };
                var content = string.Join(Environment.NewLine, errors.Where(t => !string.IsNullOrEmpty(t)));
                // Example: Counts 3 with Distance 0 and Scale 0 gives two lines, Scale then
                // Distance, under the localized part mark heading plus a colon and newline. With
                // no errors the result stays empty, and empty means valid.
                if (!string.IsNullOrEmpty(content))
                    content = Localizer.LS("NcEditorWPF.AutoCraft.PartMark", "零件标识") + ":\n" + content;
                return content;
            }
        }

        public string this[string columnName]
        {
            get
            {
                // This is the shared suffix asking for a positive number; each case puts its own
                // localized label in front of it.
                string positive = Localizer.LS("NcEditorWPF.DingBat.Positive", "请输入大于0的数字");
                switch (columnName)
                {
                    // Figure size matters only when a figure is placed, and text height only when
                    // text is; the unused one is never reported, whatever its value.
                    case "CadSize":
                        if (IsGraph && CadSize <= 0) return Localizer.LS("NcEditorWPF.GraphicTag.CadSize", "图形尺寸:") + positive;
                        break;
                    case "TextSize":
                        if (!IsGraph && TextSize <= 0) return Localizer.LS("NcEditorWPF.GraphicTag.TextSize", "字高:") + positive;
                        break;
                    // SafeDistance is the one value that accepts zero; only a negative value
                    // fails.
                    case "SafeDistance":
                        if (SafeDistance < 0) return Localizer.LS("NcEditorWPF.GraphicTag.SafeDistance", "安全距离:") + positive;
                        break;
                    case "Scale":
                        if (Scale <= 0) return Localizer.LS("NcEditorWPF.GraphicTag.Scale", "比例:") + positive;
                        break;
                    case "Counts":
                        if (Counts < 1) return Localizer.LS("NcEditorWPF.GraphicTag.Counts", "步进次数:") + positive;
                        break;
                    case "Distance":
                        // Distance is the step between marks, so it is checked only with two or
                        // more marks: Counts 1 with Distance 0 passes, but Counts 2 with Distance
                        // 0 fails.
                        if (Counts > 1 && Distance <= 0) return Localizer.LS("NcEditorWPF.GraphicTag.Distance", "步进距离:") + positive;
                        break;
                }
                // An unknown name and a value in range both give an empty string, which
                // IDataErrorInfo reads as no error.
                return string.Empty;
            }
        }
    }
}
