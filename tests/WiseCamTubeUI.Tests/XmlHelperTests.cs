/*
 * These tests round-trip a MakeTubeParams tree through XmlHelper as XML text, as a compressed file
 * and as a plain file, and check Clone on a dialog model. Tube builds the tree and AssertSame
 * compares two trees. Each pair of calls checks that what one write produces the matching read
 * restores exactly, and that the compressed and plain formats cannot be swapped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using WiseCamTubeUI.Helpers;
using WiseCamTubeUI.Models.MakingTubeModels;
using WiseCamTubeUI.ViewModels.Dialogs;
using Xunit;

namespace WiseCamTubeUI.Tests
{
    public class XmlHelperTests
    {
        /// <summary>
        /// A new tree is built on every call, so the expected and actual trees never share objects.
        /// It includes a negative angle, a string SkipHoles value and an empty Tail.
        /// </summary>
        static MakeTubeParams Tube()
        {
            return new MakeTubeParams
            {
                TubeShape = new TubeShapeParam { Type = 1, Length = 6000, Width = 40, Thickness = 2, TubeCode = "T1" },
                Parts = new List<TubePartParam>
                {
                    new TubePartParam
                    {
                        Name = "P1", PartLength = 500, Count = 2,
                        Head = new TubePartSideParam { Type = 1, AngleX = -30, Width = 50 },
                        Tail = new TubePartSideParam(),
                        Holes = new List<TubePartHoleParam> { new TubePartHoleParam { Type = 1, Width = 20, Count = 3, SkipHoles = "2" } },
                        Labels = new List<TubePartLabelParam> { new TubePartLabelParam { Content = "1-1", HeadMargin = 30 } },
                    }
                }
            };
        }

        static void AssertSame(MakeTubeParams expected, MakeTubeParams actual)
        {
            // Comparing the re-serialized text covers every serialized member at once. The
            // explicit checks below catch values that both sides could lose in the same way.
            Assert.Equal(XmlHelper.Serialize(expected), XmlHelper.Serialize(actual));
            Assert.Equal("T1", actual.TubeShape.TubeCode);
            Assert.Equal(-30, actual.Parts[0].Head.AngleX);
            Assert.Equal("2", actual.Parts[0].Holes[0].SkipHoles);
            Assert.Equal("1-1", actual.Parts[0].Labels[0].Content);
        }

        [Fact]
        public void Xml_text_round_trip()
        {
            var xml = XmlHelper.Serialize(Tube());
            // The element names are fixed here as well as the values.
            Assert.Contains("<Tube", xml);
            Assert.Contains("<TubeParam", xml);
            AssertSame(Tube(), XmlHelper.DeserializeString<MakeTubeParams>(xml));
        }

        [Fact]
        public void Compressed_file_round_trip_and_plain_file_is_refused()
        {
            var path = Path.GetTempFileName();
            try
            {
                XmlHelper.SerializeCompress(Tube(), path);
                AssertSame(Tube(), XmlHelper.DecompressDeserialize<MakeTubeParams>(path));
                // The compressed file must not contain the plain element name.
                Assert.False(File.ReadAllText(path).Contains("TubeParam"));

                XmlHelper.SerializeToFile(Tube(), path);
                AssertSame(Tube(), XmlHelper.DeserializeFile<MakeTubeParams>(path));
                // A plain file read as compressed must fail. Any exception type is accepted.
                Assert.ThrowsAny<Exception>(() => XmlHelper.DecompressDeserialize<MakeTubeParams>(path));
            }
            finally
            {
                // The temporary file is deleted even when an assertion fails.
                File.Delete(path);
            }
        }

        [Fact]
        public void Clone_copies_the_serialized_members_into_a_new_model()
        {
            var model = new RNormalOptimize { RDistance = 12.5, RNormal = 30 };
            // The clone must be a new object that still carries the serialized values.
            var copy = XmlHelper.Clone(model);
            Assert.NotSame(model, copy);
            Assert.Equal(12.5, copy.RDistance);
            Assert.Equal(30, copy.RNormal);
        }
    }
}
