/*
 * Maps six English report names to display names from Localizer.LS, passing Chinese default text;
 * the constructor fills the public table once per instance.
 */
using Bravevia.NcEditor.Localization;
using System.Collections;
namespace NestReport
{
    public class StandardReport
    {
        public Hashtable ht = new Hashtable();
        public StandardReport()
        {
            GetStandartReport();
        }
        /// <summary>
        /// Hashtable.Add throws on a repeated key, so this must run only once per instance, as the
        /// constructor does.
        /// </summary>
        private Hashtable GetStandartReport()
        {
            ht.Add("Nest Product Report(Group)", Localizer.LS("nestProductReport", "生产报告单(总)"));
            ht.Add("Nest Product Report", Localizer.LS("nestProductReportGroup", "生产报告单(分)"));
            ht.Add("Nest Result Report(Group)", Localizer.LS("nestResultReport", "排版报告单(总)"));
            ht.Add("Nest Result Report", Localizer.LS("nestResultReportGroup", "排版报告单(分)"));
            ht.Add("Nest Price Report(Group)", Localizer.LS("nestPriceReport", "价格报告单(总)"));
            ht.Add("Nest Price Report", Localizer.LS("nestPriceReportGroup", "价格报告单(分)"));
            return ht;
        }
    }
}
