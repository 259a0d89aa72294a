/*
 * Holds one process-wide unit choice: the static fields are shared by every instance, so setting
 * IsMetric on any instance changes how all lengths are converted and formatted.
 */
using System;
using System.ComponentModel;

namespace WiseCamTubeUI
{
    public sealed class UnitSystem : INotifyPropertyChanged
    {
        private static bool m_IsMetric = true;
        private static double m_LengthPower = 1;
        private static string m_FloatFormat = "0.###";

        public bool IsMetric
        {
            get { return (m_IsMetric); }
            // A null property name tells bindings that every property may have changed, and the
            // static UpdateDisplay event reaches listeners that hold no instance.
            set
            {
                if (m_IsMetric == value)
                    return;

                m_IsMetric = value;
                if (value)
                {
                    m_LengthPower = 1;
                    m_FloatFormat = "0.###";
                }
                else
                {
                    m_LengthPower = 25.4;
                    m_FloatFormat = "0.#####";
                }

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
                UpdateDisplay?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Field values are divided by the factor: in imperial mode 254 becomes 10 for display, and
        /// LengthToField turns 10 back into 254.
        /// </summary>
        internal static double LengthToDisplay(double value) => (value / m_LengthPower);

        internal static double LengthToField(double value) => (value * m_LengthPower);

        internal static string ToDisplay(double value) { return (value.ToString(m_FloatFormat)); }

        public event PropertyChangedEventHandler PropertyChanged;

        public static event EventHandler UpdateDisplay;
    }
}
