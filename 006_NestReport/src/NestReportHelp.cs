/*
 * Prepares report data for FastReport: it registers the Functions helpers for use in report
 * expressions and flattens per-result part lists into a PartInfo table. Each Result row carries a
 * JSON array of zone id and count pairs, and each pair becomes one PartInfo row with the matching
 * Part row's columns, the result id, the count and a computed quantity. CreatePartInfoTable and
 * DoTable both add a table named PartInfo to the DataSet, so only one of them should run, once,
 * per DataSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FastReport;
using FastReport.Data;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Data;
using System.Reflection;
using FastReport.Utils;

namespace NestReport
{
    public static class NestReportHelp
    {
        /// <summary>
        /// Repeated calls skip the helper registration because of the type check, while the
        /// category call runs every time. Methods are found by exact parameter types, so changing
        /// one of these signatures in Functions breaks the lookup.
        /// </summary>
        public static void RegisterFunction()
        {
            RegisteredObjects.AddFunctionCategory("Funcs", "Northwind Functions");
            Type type = typeof(Functions);
            if (!RegisteredObjects.IsTypeRegistered(type))
            {
                RegisteredObjects.Add(type, "Northwind Functions", 52);
                RegisteredObjects.AddFunction(type.GetMethod("LS", new Type[] { typeof(string), typeof(string) }), "Funcs");
                RegisteredObjects.AddFunction(type.GetMethod("StringFormatLength", new Type[] { typeof(string) }), "Funcs");
                RegisteredObjects.AddFunction(type.GetMethod("SecondsToTime", new Type[] { typeof(int) }), "Funcs");
                RegisteredObjects.AddFunction(type.GetMethod("GetImageByPath", new Type[] { typeof(string), typeof(int), typeof(int) }), "Funcs");
            }
        }

        /// <summary>
        /// Returns an empty copy of the Part schema named PartInfo with three more columns,
        /// ResultID, PartCount and Quantity, which hold strings since no DataType is set.
        /// </summary>
        public static DataTable CreateEmptyPartInfoTable(DataTable dtPart)
        {
            // Clone copies the schema only, no rows; Columns.Add below throws if Part already has
            // one of the three names.
            DataTable partInfoTable = dtPart.Clone();
            partInfoTable.TableName = "PartInfo";
            DataColumn column = new DataColumn();
            column.ColumnName = "ResultID";
            partInfoTable.Columns.Add(column);
            column = new DataColumn();
            column.ColumnName = "PartCount";
            partInfoTable.Columns.Add(column);
            column = new DataColumn();
            column.ColumnName = "Quantity";
            partInfoTable.Columns.Add(column);

            return partInfoTable;
        }

        /// <summary>
        /// Builds the PartInfo table from the Result and Part tables and adds it to the DataSet;
        /// both tables must exist, and Result must have PartInfo, ResultID and AdobeThickness
        /// columns.
        /// </summary>
        public static void CreatePartInfoTable(DataSet ds)
        {
            DataTable dtResult = ds.Tables["Result"];
            DataTable dtPart = ds.Tables["Part"];
            DataTable partInfoTable = CreateEmptyPartInfoTable(dtPart);


            foreach (DataRow dr in dtResult.Rows)
            {
                string partInfo = dr["PartInfo"].ToString();
                // PartInfo holds a JSON array such as [{"PartZoneId":"12","PartCount":"3"}], read
                // into one list entry per nested part zone; an empty or malformed value makes
                // ReadObject throw.
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<PartInfo>));
                using (MemoryStream mStream = new MemoryStream(Encoding.UTF8.GetBytes(partInfo)))
                {
                    List<PartInfo> partInfoList = serializer.ReadObject(mStream) as List<PartInfo>;
                    foreach (PartInfo partItem in partInfoList)
                    {

                        DataRow newRow = partInfoTable.NewRow();
                        //partZoneId 为0的是空板
                        if (partItem.PartZoneId == "0")
                        {
                            // A zero zone id gets a placeholder row with empty or zero values but
                            // the real ResultID, so the result still appears in the report; every
                            // column named here must exist in the Part schema.
                            newRow["PartName"] = "";
                            newRow["Material"] = "";
                            newRow["PartID"] = "0";
                            newRow["PartSectionName"] = "";
                            newRow["CadSize"] = "";
                            newRow["PartZoneID"] = "0";
                            newRow["TotalCount"] = "";
                            newRow["NestedCount"] = "0";
                            newRow["Thickness"] = "";
                            newRow["IsBigPart"] = "0";
                            newRow["ImagePath"] = "";
                            newRow["Parts_Id"] = 0;

                            newRow["ResultID"] = dr["ResultID"];
                            newRow["PartCount"] = "";
                            newRow["Quantity"] = "0";
                        }
                        else
                        {
                            // Single quotes are doubled so the id stays one quoted literal in the
                            // Select filter expression.
                            DataRow[] drPart = dtPart.Select("PartZoneID= '" + (partItem.PartZoneId ?? "").Replace("'", "''") + "'");
                            foreach (DataColumn dc in dtPart.Columns)
                            {
                                // Copies every Part column from the first match; if no Part row
                                // has this zone id, FirstOrDefault yields null and this line
                                // throws.
                                newRow[dc.ColumnName] = drPart.FirstOrDefault()[dc.ColumnName];
                            }
                            // DataRow name lookup falls back to case-insensitive matching, so
                            // PartZoneId resolves to the PartZoneID column.
                            newRow["PartZoneId"] = partItem.PartZoneId;
                            newRow["ResultID"] = dr["ResultID"];
                            newRow["PartCount"] = partItem.PartCount;
                            // Density is read by position, from the Part table's sixth column
                            // (index 5), not by name.
                            double density = Convert.ToDouble(drPart.FirstOrDefault()[5]);
                            // Characters other than digits and dots are stripped first, so "2.5mm"
                            // becomes 2.5; with a density of 8 the stored Quantity is the string
                            // "20".
                            double AdobeThickness = Convert.ToDouble(System.Text.RegularExpressions.Regex.Replace(dr["AdobeThickness"].ToString(), "[^\\d.\\d]", ""));
                            newRow["Quantity"] = Convert.ToString(density * AdobeThickness);
                        }
                        partInfoTable.Rows.Add(newRow);
                    }
                }
            }
            ds.Tables.Add(partInfoTable);
        }

        /// <summary>
        /// Same flattening as CreatePartInfoTable, but it builds a fixed 17-column schema when the
        /// Part table is missing, leaves the table empty when Result is missing, and parses
        /// AdobeThickness without stripping units.
        /// </summary>
        public static void DoTable(DataSet ds)
        {
            DataTable result = ds.Tables["Result"];
            DataTable part = ds.Tables["Part"];

            DataTable partInfoTable = new DataTable("PartInfo");
            if (part != null)
            {
                // Cloning keeps the Part column order, which the positional copy below depends on.
                partInfoTable = part.Clone();
            }
            partInfoTable.TableName = "PartInfo";

            if (part == null)
            {
                // Fallback schema for a missing Part table; it already includes Quantity, so only
                // ResultID and PartCount are appended below.
                DataColumn column = new DataColumn();
                column.ColumnName = "PartName";
                partInfoTable.Columns.Add(column);
                column = new DataColumn();
                column.ColumnName = "Material";
                partInfoTable.Columns.Add(column);
                column = new DataColumn();
                column.ColumnName = "PartID";
                partInfoTable.Columns.Add(column);
                column = new DataColumn();
                column.ColumnName = "PartSectionName";
                partInfoTable.Columns.Add(column);
                column = new DataColumn();
                column.ColumnName = "CadSize";
                partInfoTable.Columns.Add(column);
                column = new DataColumn();
                column.ColumnName = "actualsize";
                partInfoTable.Columns.Add(column);
                column = new DataColumn();
                column.ColumnName = "area";
                partInfoTable.Columns.Add(column);
                column = new DataColumn();
                column.ColumnName = "Circumference";
                partInfoTable.Columns.Add(column);
                column = new DataColumn();
                column.ColumnName = "PartZoneID";
                partInfoTable.Columns.Add(column);
                column = new DataColumn();
                column.ColumnName = "TotalCount";
                partInfoTable.Columns.Add(column);
                column = new DataColumn();
                column.ColumnName = "NestedCount";
                partInfoTable.Columns.Add(column);
                column = new DataColumn();
                column.ColumnName = "Thickness";
                partInfoTable.Columns.Add(column);
                column = new DataColumn();
                column.ColumnName = "IsBigPart";
                partInfoTable.Columns.Add(column);
                column = new DataColumn();
                column.ColumnName = "ImagePath";
                partInfoTable.Columns.Add(column);
                column = new DataColumn();
                column.ColumnName = "Parts_Id";
                partInfoTable.Columns.Add(column);
                column = new DataColumn();
                column.ColumnName = "Density";
                partInfoTable.Columns.Add(column);
                column = new DataColumn();
                column.ColumnName = "Quantity";
                partInfoTable.Columns.Add(column);
            }

            DataColumn column1 = new DataColumn();
            column1.ColumnName = "ResultID";
            partInfoTable.Columns.Add(column1);
            column1 = new DataColumn();
            column1.ColumnName = "PartCount";
            partInfoTable.Columns.Add(column1);
            // A Part schema may already define Quantity, and adding the name twice would throw
            // DuplicateNameException.
            if (!partInfoTable.Columns.Contains("Quantity"))
            {
                column1 = new DataColumn();
                column1.ColumnName = "Quantity";
                partInfoTable.Columns.Add(column1);
            }

            if (result != null)
            {
                for (int i = 0; i < result.Rows.Count; i++)
                {
                    string partInfo = result.Rows[i]["PartInfo"].ToString();
                    DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<PartInfo>));
                    // The stream is disposed in finally, so it is released even when
                    // deserialization or a lookup throws; the exception still propagates.
                    MemoryStream mStream = new MemoryStream(Encoding.UTF8.GetBytes(partInfo));
                    try
                    {
                        List<PartInfo> partInfoList = serializer.ReadObject(mStream) as List<PartInfo>;
                        foreach (PartInfo partItem in partInfoList)
                        {
                            DataRow newRow = partInfoTable.NewRow();
                            // Zero zone ids get the same placeholder row as in
                            // CreatePartInfoTable.
                            if (partItem.PartZoneId == "0")
                            {
                                newRow["PartName"] = "";
                                newRow["Material"] = "";
                                newRow["PartID"] = "0";
                                newRow["PartSectionName"] = "";
                                newRow["CadSize"] = "";
                                newRow["PartZoneID"] = "0";
                                newRow["TotalCount"] = "";
                                newRow["NestedCount"] = "0";
                                newRow["Thickness"] = "";
                                newRow["IsBigPart"] = "0";
                                newRow["ImagePath"] = "";
                                newRow["Parts_Id"] = 0;
                                newRow["ResultID"] = result.Rows[i]["ResultID"];
                                newRow["PartCount"] = "";
                                newRow["Quantity"] = "0";
                            }
                            else
                            {
                                // Takes the first matching Part row; no match throws
                                // IndexOutOfRangeException, and a non-zero id with no Part table
                                // throws NullReferenceException.
                                DataRow partRow = part.Select("PartZoneID= '" + (partItem.PartZoneId ?? "").Replace("'", "''") + "'")[0];
                                for (int j = 0; j < partRow.ItemArray.Length; j++)
                                {
                                    // Positional copy that works because the table was cloned from
                                    // Part, so its first columns line up with Part's.
                                    newRow[j] = partRow[j];
                                }
                                newRow["PartZoneId"] = partItem.PartZoneId;
                                newRow["ResultID"] = result.Rows[i]["ResultID"];
                                newRow["PartCount"] = partItem.PartCount;
                                double density = Convert.ToDouble(partRow[5]);
                                // Unlike CreatePartInfoTable, the thickness is converted as is, so
                                // a value with a unit suffix such as "2.5mm" throws
                                // FormatException.
                                double AdobeThickness = Convert.ToDouble(result.Rows[i]["AdobeThickness"]);
                                newRow["Quantity"] = Convert.ToString(density * AdobeThickness);
                            }

                            partInfoTable.Rows.Add(newRow);
                        }
                    }
                    finally
                    {
                        if (mStream != null)
                        {
                            mStream.Dispose();
                        }
                    }
                }
            }
            // When Result is null the empty PartInfo table is still added, so the report can still
            // bind to it.
            ds.Tables.Add(partInfoTable);
        }
    }
}
