/*
 * Tests the [Persist] mechanism. SaveConfig and LoadConfig store and restore a view model's marked
 * members, nested through a marked model property. XmlOperater.XmlToModelValue copies the value
 * attributes of child elements into members of the same name, and keeps a member's current value
 * when its text does not parse.
 */
using System.Xml;
using NcEditorWPF.Helper;
using Xunit;

namespace NcEditorWPF.Tests
{
    public class PersistTests
    {
        /// <summary>
        /// SaveConfig writes the [Persist] members into user.config in the engine's configuration
        /// folder, and LoadConfig reads them back into another view model of the same type.
        /// </summary>
        [Fact]
        public void SaveConfigAndLoadConfigRoundTripPersistMembers()
        {
            // Reading the adapter runs Program's static constructor, which registers the data
            // service and creates the engine adapter before the config directory is asked for.
            Assert.NotNull(Program.DataService.Adapter);
            // Deleting any earlier user.config means the load can only see what this save writes.
            System.IO.File.Delete(System.IO.Path.Combine(NcEditor.NcEditorNet.GetUserConfigDirForWpf(), "user.config"));
            var saved = new PersistedViewModel();
            // The name carries & and < to check XML escaping on the way out and back. NotSaved has
            // no [Persist], so it is expected to load as 0.
            saved.Data.Count = 7; saved.Data.Ratio = 2.5; saved.Data.On = true; saved.Data.Name = "A & B <co>"; saved.Data.NotSaved = 9;
            saved.SaveConfig();

            var loaded = new PersistedViewModel();
            loaded.LoadConfig();
            Assert.Equal(7, loaded.Data.Count);
            Assert.Equal(2.5, loaded.Data.Ratio);
            Assert.True(loaded.Data.On);
            Assert.Equal("A & B <co>", loaded.Data.Name);
            Assert.Equal(0, loaded.Data.NotSaved);
        }

        [Fact]
        public void UnreadableValuesKeepTheCurrentOne()
        {
            var model = new Persisted { Count = 4, Ratio = 0.5, On = true };
            var doc = new XmlDocument { InnerXml = "<m><Count value=\"x\" /><Ratio value=\"\" /><On value=\"False\" /></m>" };
            XmlOperater.XmlToModelValue(model, doc.DocumentElement);
            Assert.Equal(4, model.Count);
            Assert.Equal(0.5, model.Ratio);
            Assert.False(model.On);
        }

        /// <summary>A view model persists the [Persist] members of its [Persist] models.</summary>
        public class PersistedViewModel : GalaSoft.MvvmLight.ViewModelBase
        {
            [Persist] public Persisted Data { get; set; } = new Persisted();
        }

        public class Persisted
        {
            [Persist] public int Count { get; set; }
            [Persist] public double Ratio { get; set; }
            [Persist] public bool On { get; set; }
            [Persist] public string Name { get; set; } = "";
            public int NotSaved { get; set; }
        }
    }
}
