/*
 * JSON models for the update service: ProductVersionInfoList holds the "data" array of a version
 * query response, ProductVersionInfo describes one released version, and SendProductVersionInfo is
 * the request body naming the product feature to query. ProductVersionInfo orders versions by the
 * numeric, dot-separated part of the version string, ignores everything after the first hyphen,
 * and refuses to compare versions of different products. Equality looks at that same
 * hyphen-stripped text plus the product feature, and the ==, !=, < and > operators build on these
 * two checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;
using NcEditorWPF.Authentication;

namespace NcEditorWPF.UpdataCenter
{
    public class ProductVersionInfoList : IResponseBody
    {
        [JsonProperty("data")]
        public List<ProductVersionInfo> Data { get; set; }

        /// <summary>
        /// Data starts as an empty list, so it is not null when the response omits the "data"
        /// field.
        /// </summary>
        public ProductVersionInfoList()
            : base()
        {
            this.Data = new List<ProductVersionInfo>();
        }
    }

    public class ProductVersionInfo : IComparable<ProductVersionInfo>, IEquatable<ProductVersionInfo>
    {   
        [JsonProperty("versionID")]
        public int versionID { get; set; }

        [JsonProperty("productFeature")]
        public string productFeature { get; set; }

        [JsonProperty("version")]
        public string version { get; set; }

        [JsonProperty("vname")]
        public string vname { get; set; }

        [JsonProperty("uploadAddr")]
        public string uploadAddr { get; set; }

        [JsonProperty("updateLog")]
        public string updateLog { get; set; }

        [JsonProperty("status")]
        public string status { get; set; }

        [JsonProperty("createDate")]
        public DateTime CreateDate { get; set; }

        public int CompareTo(ProductVersionInfo other)
        {
            // Versions of two different products can't be ordered, so this throws
            // ArgumentException instead of returning a result.
            if (other.productFeature != this.productFeature)
                throw new ArgumentException("The Product is NOT SAME!");

            return CompareVersions(this, other);
        }

        private int CompareVersions(ProductVersionInfo a, ProductVersionInfo b)
        {
            try
            {
                // The text after the first '-' is dropped and each dot-separated part must parse
                // as ulong, e.g. "2.10.3-beta" becomes [2, 10, 3], so 2.10 ranks above 2.9.
                var strArrA = a.version.Split('-')[0].Split('.').Select(ulong.Parse).ToArray();
                var strArrB = b.version.Split('-')[0].Split('.').Select(ulong.Parse).ToArray();

                // The first differing part decides; if all shared parts match, the version with
                // more parts is greater, e.g. 1.2.0 > 1.2.
                var len = Math.Min(strArrA.Length, strArrB.Length);
                for (int i = 0; i < len; i++)
                {
                    if (strArrA[i] != strArrB[i])
                    {
                        return strArrA[i].CompareTo(strArrB[i]);
                    }
                }
                return strArrA.Length.CompareTo(strArrB.Length);
            }
            catch (Exception ex)
            {
                // Any parse failure, such as a null or non-numeric version, surfaces as a plain
                // Exception with the message "Error Version".
                throw new Exception("Error Version");
            }
        }

        public bool Equals(ProductVersionInfo other)
        {
            if (other == null)
                return false;

            // Compares the hyphen-stripped text as strings, so "1.2-a" equals "1.2-b", while
            // "1.02" and "1.2" differ here even though CompareTo ranks them 0.
            return other.version.Split('-')[0] == this.version.Split('-')[0] &&other.productFeature == this.productFeature;
        }
        /// <summary>
        /// Both ordering operators go through CompareTo, so they throw for different products or
        /// unparsable versions.
        /// </summary>
        public static bool operator >(ProductVersionInfo a, ProductVersionInfo b)
        {
            return a.CompareTo(b) > 0;
        }
        public static bool operator <(ProductVersionInfo a, ProductVersionInfo b)
        {
            return a.CompareTo(b) < 0;
        }

        public static bool operator ==(ProductVersionInfo a, ProductVersionInfo b)
        {
            // The reference check comes first, so two nulls are equal; exactly one null gives
            // false before Equals is reached.
            if (System.Object.ReferenceEquals(a, b))
            {
                return true;
            }
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }
            return a.Equals(b);
        }

        public static bool operator !=(ProductVersionInfo a, ProductVersionInfo b)
        {
            return !(a == b);
        }
    }

    public class SendProductVersionInfo : IRequestBody
    {
        [JsonProperty("productFeature")]
        public string ProductFeature { get; set; } = "CAD01020100"; 
    }
}
