/*
 * Holds persisted segmentation settings: an enable flag, four integer layer selections, two flags
 * and a center compensation value. Only the compensation value is validated, through
 * IDataErrorInfo. Most properties use ObservableObject.Set, which notifies under the calling
 * property's name only when the value changes. CenterCompensationValue converts through
 * UnitHelpers and also raises Error.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Serialization;
using Bravevia.NcEditor.Localization;
using NcEditorWPF.Helper;
using System.ComponentModel;

namespace NcEditorWPF.Model
{
	public  class SetSegmentationModel : GalaSoft.MvvmLight.ObservableObject, IDataErrorInfo
	{
		public static double CenterCompensationValueMin => 0.0;
		/// <summary>
		/// The upper bound is recomputed from the current unit type on each access; the lower bound
		/// stays 0 in every unit.
		/// </summary>
		public static double CenterCompensationValueMax => UnitHelpers.MeterToDisplay(100, UnitHelpers.UnitType, true);

		private bool _enableAutoSetSegmentation;
		[Persist]
		public bool EnableAutoSetSegmentation
		{
			get { return _enableAutoSetSegmentation; }
			set
			{
				this.Set(ref this._enableAutoSetSegmentation, value);
			}
		}

		public string Tiptext => Localizer.LS("NcEditorWPF.View.SetSegmentation.Formula", "中心段长度 = 腹板厚度(F) + 补偿值(U) * 2");
        /// <summary>
        /// Tiptext and every entry here come from Localizer.LS on each read. LayerList returns a
        /// new six-entry collection every time, so changes made to it are not kept. XmlIgnore keeps
        /// it out of XML serialization.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<string> LayerList => new ObservableCollection<string>(){ Localizer.LS("NcEditorWPF.SetSegmentation.BigLayer", "大图层"), Localizer.LS("NcEditorWPF.SetSegmentation.InLayer", "中图层"), Localizer.LS("NcEditorWPF.SetSegmentation.SmallLayer", "小图层"), Localizer.LS("NcEditorWPF.SetSegmentation.L1", "L1"), Localizer.LS("NcEditorWPF.SetSegmentation.L2", "L2"), Localizer.LS("NcEditorWPF.SetSegmentation.L3", "L3") };

        private int _selectAbdominalPlateLayerType;
		[Persist]
		public int SelectAbdominalPlateLayerType
		{
			get { return _selectAbdominalPlateLayerType; }
			set
			{
				this.Set(ref this._selectAbdominalPlateLayerType, value);
            }
		}

        private int _selectAbdominalRLayerType;
		[Persist]
		public int SelectAbdominalRLayerType
		{
			get { return _selectAbdominalRLayerType; }
			set
			{
				this.Set(ref this._selectAbdominalRLayerType, value);
			}
		}

		private int _selectWingPlateLayerType;
		[Persist]
		public int SelectWingPlateLayerType
		{
			get { return _selectWingPlateLayerType; }
			set
			{
				this.Set(ref this._selectWingPlateLayerType, value);
			}
		}
		
		private int _selectWingCenterLayerType;
		[Persist]
		public int SelectWingCenterLayerType
		{
			get { return _selectWingCenterLayerType; }
			set
			{
				this.Set(ref this._selectWingCenterLayerType, value);
			}
		}

		private bool _isCenterLayer;
		[Persist]
		public bool IsCenterLayer
		{
			get { return _isCenterLayer; }
			set
			{
				this.Set(ref this._isCenterLayer, value);
			}
		}

		private bool _isRLayerCheck;
		[Persist]
		public bool IsRLayerCheck
		{
			get { return _isRLayerCheck; }
			set
			{
				this.Set(ref this._isRLayerCheck, value);
			}
		}

		private double _centerCompensationValue;
		[Persist]
		public double CenterCompensationValue
		{
			// The getter converts the stored value through MeterToDisplay. The setter converts
			// back with InchToMeter only in inch mode; otherwise it stores the input unchanged.
			get { return UnitHelpers.MeterToDisplay(_centerCompensationValue, UnitHelpers.UnitType, false); }
			set
			{
				_centerCompensationValue = UnitHelpers.UnitType == Unit.UNIT_INCH ? UnitHelpers.InchToMeter(value, false) : value;
				this.RaisePropertyChanged("CenterCompensationValue");
				this.RaisePropertyChanged("Error");
			}
		}

		/// <summary>
		/// The fields are set directly, so no notifications fire. The compensation value of 5.0 is
		/// stored raw, before display conversion.
		/// </summary>
		public SetSegmentationModel()
		{
			_enableAutoSetSegmentation = false;
            _selectAbdominalPlateLayerType = 0;
            _selectAbdominalRLayerType = 0;
            _selectWingPlateLayerType = 0;
            _selectWingCenterLayerType = 0;
			_isCenterLayer = false;
			_isRLayerCheck = false;
			_centerCompensationValue = 5.0;
		}

		/// <summary>
		/// Only CenterCompensationValue is checked, with inclusive bounds; every other column name
		/// gives an empty string, meaning valid.
		/// </summary>
		public string this[string columnName] {
			get
			{
				switch (columnName)
				{
					case "CenterCompensationValue":
						if (CenterCompensationValue < CenterCompensationValueMin || CenterCompensationValue > CenterCompensationValueMax)
						{
							return $"{Localizer.LS("NcEditorWPF.View.SetSegmentation.CenterLengthCompensation", "中心段长度补偿(U):")}{string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), CenterCompensationValueMin.ToString("0.######"), CenterCompensationValueMax.ToString("0.######"))}";
						}
						break;
				}
				return string.Empty;
			}
		}
		public string Error {
            get
            {
				List<string> strings = new List<string>()
				{
					this["CenterCompensationValue"]
				};
				// Joins the non-empty messages. When there is one, the localized title with a
				// colon and a newline is put in front. An empty result means valid.
				string errorMsg = String.Join(Environment.NewLine, strings.Where(t => !String.IsNullOrEmpty(t)));

				if (!string.IsNullOrEmpty(errorMsg))
				{
					errorMsg = $"{Localizer.LS("NcEditorWPF.View.SetSegmentation.Title", "H型钢分段设置")}:\n" + errorMsg;
				}
				return errorMsg;
			}
		}
	}
}
