using WiseCamTubeUI.Helpers;
using WiseCamTubeUI.ViewModels.MakingTubeModels;
using Xunit;

namespace WiseCamTubeUI.Tests
{
    public class TubePartHoleParamTests
    {
        [Fact]
        public void Saved_width_above_the_default_max_width_comes_back_on_load()
        {
            // A 60 mm hole on a 100×60×2 tube as WiseCamTubeUI.xml holds it: MaxWidth after Width.
            var xml = "<TubePartHoleParam Width=\"60\" MaxWidth=\"96\" />";

            TubePartHoleParam loaded;
            UIConfigurations.IsDeserializing = true;
            try
            {
                loaded = XmlHelper.DeserializeString<TubePartHoleParam>(xml);
            }
            finally
            {
                UIConfigurations.IsDeserializing = false;
            }
            Assert.Equal(60, loaded.Width);
            Assert.Equal(96, loaded.MaxWidth);

            // Once loaded, a width above MaxWidth is dropped again.
            loaded.Width = 120;
            Assert.Equal(60, loaded.Width);
        }
    }
}
