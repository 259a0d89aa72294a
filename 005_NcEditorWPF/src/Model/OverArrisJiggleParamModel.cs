/*
 * Holds the Persist-marked settings of an automatic jiggle step and validates them for WPF through
 * IDataErrorInfo. Length and DisToWing are converted through UnitHelpers on every get and set, so
 * the shown value follows the current UnitHelpers.UnitType. Their limits are recomputed the same
 * way on each access. Setters of validated properties also raise Error, so a bound summary runs
 * the indexer again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Bravevia.NcEditor.Localization;
using NcEditorWPF.Helper;
using System.ComponentModel;
using NcEditorWPF.ViewModel;
using System.Windows;
using DevExpress.Xpf.Core;
using GalaSoft.MvvmLight.Messaging;

namespace NcEditorWPF.Model
{
    public  class OverArrisJiggleParamModel : GalaSoft.MvvmLight.ObservableObject, IDataErrorInfo
    {
                    /// <summary>
                    /// These limits are expression-bodied, so a change of unit type alters them at
                    /// once, with no notification. Ratio's limits are plain numbers and are not
                    /// converted.
                    /// </summary>
                    public static double LengthMin => UnitHelpers.MeterToDisplay(0.0, UnitHelpers.UnitType, true);
        public static double LengthMax => UnitHelpers.MeterToDisplay(100, UnitHelpers.UnitType, true);

		public static double RatioMin => 0.0;
		public static double RatioMax => 2.0;

		public static double WingMinDis => UnitHelpers.MeterToDisplay(0.01, UnitHelpers.UnitType, true);
		public static double WingMaxDis => UnitHelpers.MeterToDisplay(100, UnitHelpers.UnitType, true);

		private bool _enableAutoOverArrisJiggle;
		[Persist]
		public bool EnableAutoOverArrisJiggle
		{
			get { return _enableAutoOverArrisJiggle; }
			set
			{
				_enableAutoOverArrisJiggle = value;
				this.RaisePropertyChanged("EnableAutoOverArrisJiggle");
            }
		}

		private double _length;
		[Persist]
		public double Length
		{
			get { return UnitHelpers.MeterToDisplay(_length, UnitHelpers.UnitType, false); }
			set { 
				// Only inch input is converted back with InchToMeter; in any other unit the
				// entered value is stored unchanged.
				_length = UnitHelpers.UnitType == Unit.UNIT_INCH ? UnitHelpers.InchToMeter(value, false) : value;
				
				this.RaisePropertyChanged("Length"); 
				this.RaisePropertyChanged("Error");
			}
		}

		private double _ratio;
		[Persist]
		public double Ratio
		{
			get { return _ratio; }
			set
			{
				_ratio = value;
				this.RaisePropertyChanged("Ratio");
				this.RaisePropertyChanged("Error");
			}
		}

		private bool _rootClear;
		/// <summary>
		/// The defaults are written to the fields directly, so no change notifications fire. The
		/// 2.0 for _disToWing is stored raw, before any display conversion.
		/// </summary>
		public OverArrisJiggleParamModel()
		{
			_length = 0.0;
			_ratio = 0.5;
			_disToWing = 2.0;
			_rootClear = false;
			_ignoreStraightCut = true;
			_rootClearOptimization = true;
		}

		[Persist]
		public bool EnableRootClear
		{
			get { return _rootClear; }
			set
			{
				_rootClear = value;
				this.RaisePropertyChanged("EnableRootClear");
            }
		}
        public GalaSoft.MvvmLight.Command.RelayCommand<Window> EnableRootClearOptimizationCommand
        {
            // A new command is built on each read. Given a Window whose DataContext is an
            // AutoUseCraftViewModel, it copies this model's EnableRootClearOptimization into the
            // view model's BellyPathOptimizeViewModel. Any other argument, including null, does
            // nothing.
            get => new GalaSoft.MvvmLight.Command.RelayCommand<Window>((win) =>
            {
                if (win is Window window && window.DataContext is AutoUseCraftViewModel viewModel)
                {
					viewModel.BellyPathOptimizeViewModel.EnableRootClearOptimization = this.EnableRootClearOptimization;
                }
            });
        }

        private bool _rootClearOptimization;
		[Persist]
		public bool EnableRootClearOptimization
		{
			get { return _rootClearOptimization ;}
			set
			{
				_rootClearOptimization = value;
				this.RaisePropertyChanged("EnableRootClearOptimization");

			}
		}

		private bool _ignoreStraightCut;
		[Persist]
		public bool IgnoreStraightCut
		{
			get { return _ignoreStraightCut; }
			set
			{
				_ignoreStraightCut = value;
				this.RaisePropertyChanged("IgnoreStraightCut");
			}
		}


		private double _disToWing;
		[Persist]
		public double DisToWing
		{
			get { return UnitHelpers.MeterToDisplay(_disToWing, UnitHelpers.UnitType, false); }
			set
			{
				_disToWing = UnitHelpers.UnitType == Unit.UNIT_INCH ? UnitHelpers.InchToMeter(value, false) : value;
				this.RaisePropertyChanged("DisToWing");
				this.RaisePropertyChanged("Error");
			}
		}

		/// <summary>
		/// Returns a localized message for an out-of-range Length, Ratio or DisToWing, with
		/// inclusive bounds. Valid values and any other column name give an empty string. Limits
		/// print with the format 0.######, which keeps up to six decimals and drops trailing zeros,
		/// so RatioMax prints as 2.
		/// </summary>
		public string this[string columnName]
		{
			get
			{
				switch (columnName)
				{
					case "Length":
						if (Length < LengthMin || Length > LengthMax)
						{
							return $"{Localizer.LS("NcEditorWPF.AutoCraft.JIGGLEVALUE", "跨棱微调值(J):")}{string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), LengthMin.ToString("0.######"), LengthMax.ToString("0.######"))}";
						}
						break;
					case "Ratio":
						if (Ratio < RatioMin || Ratio > RatioMax)
						{
							return $"{Localizer.LS("NcEditorWPF.AutoCraft.RATIO", "跨棱微调比例(Ja):")}{string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), RatioMin.ToString("0.######"), RatioMax.ToString("0.######"))}";
						}
						break;
                    case "DisToWing":
                        if (DisToWing < WingMinDis || DisToWing > WingMaxDis)
                        {
							return $"{Localizer.LS("NcEditorWPF.AutoCraft.DisToWing", "距翼板距离(最大值):")}{string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), WingMinDis.ToString("0.######"), WingMaxDis.ToString("0.######"))}";
						}
						break;
					default:
						break;
				}
				return string.Empty;
			}
		}

		public string Error
		{
			get
			{
				List<string> strings = new List<string>()
				{
					this["Length"],
					this["Ratio"],
                    this["DisToWing"]

				};
				// Only non-empty messages are joined, with newlines between them. If any remain, a
				// localized heading followed by a colon and a newline is put in front; for
				// example, a bad Ratio alone gives the heading line and then the Ratio message. An
				// empty result means all three fields are valid.
				string errorMsg = String.Join(Environment.NewLine, strings.Where(t => !String.IsNullOrEmpty(t)));

				if (!string.IsNullOrEmpty(errorMsg))
				{
					errorMsg = $"{Localizer.LS("NcEditorWPF.AutoCraft.JIGGLE", "跨棱微调")}:\n" + errorMsg;
				}
				return errorMsg;
                    
            }
		}
	}
}
