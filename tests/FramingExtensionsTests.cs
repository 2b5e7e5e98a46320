/*
 * Checks framing-extension behaviour that rests on shared static state and resources.
 * GLOBAL_STATE's host type and steel flag pick each tab's image folder, and mouse commands swap
 * those images and restore them. Further tests cover captions and images that follow the UI
 * language, the add/remove tab builder, type matching, view renaming with its error log, and
 * grouping hangers by rule. Both GLOBAL_STATE and AssemblyErrorLoger.Items are static, so tests
 * reset them rather than rely on earlier ones.
 */
using System.Globalization;
using System.Threading;
using Autodesk.Revit.DB;
using EvdeLin.Revit.FramingExtensions4D;
using EvdeLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using EvdeLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using EvdeLin.Revit.FramingExtensions4D.Classes.WorkShop;
using EvdeLin.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
using EvdeLin.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using EvdeLin.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using EvdeLin.Revit.FramingExtensions4D.WorkshopDrawings.Assembly.Log;
using Xunit;

namespace Tests
{
    public class FramingExtensionsTests
    {
        /// <summary>
        /// Pack URI prefix from which every expected image path is built, with backslash
        /// separators.
        /// </summary>
        private const string Root = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\";

        public FramingExtensionsTests()
        {
            // xUnit builds a new instance for each test, so every test starts from a wood wall
            // whatever a previous test set.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostTypeEnum.WALL;
            GLOBAL_STATE.STEEL_TOOL = false;
        }

        /// <summary>
        /// Each row maps host and tool to a folder: wood wall Images, steel wall ImagesM, wood
        /// floor ImagesFloorWood, steel floor ImagesFloorMetal.
        /// </summary>
        [Theory]
        [InlineData(FrameHostTypeEnum.WALL, false, "Images")]
        [InlineData(FrameHostTypeEnum.WALL, true, "ImagesM")]
        [InlineData(FrameHostTypeEnum.FLOOR, false, "ImagesFloorWood")]
        [InlineData(FrameHostTypeEnum.FLOOR, true, "ImagesFloorMetal")]
        public void DefaultImagesFollowHostAndTool(FrameHostTypeEnum host, bool steel, string folder)
        {
            // Set before the tab is built, because its images are asserted right after
            // construction with no further call.
            GLOBAL_STATE.FRAME_HOST_TYPE = host;
            GLOBAL_STATE.STEEL_TOOL = steel;
            var tab = new LOuterCornerOuterTabProvider();
            // Unlike the tab, this base needs an explicit SetDefaultImages after its path and name
            // are set; the folder then replaces the Images segment, e.g.
            // NonSheathingParts\ImagesM\Tabs\Stud_2D.png for a steel wall.
            var nonSheathing = new MouseMoveChangeImageTabBase { BaseImagePath = Root + "NonSheathingParts\\Images\\Tabs\\", BaseImageName = "Stud" };
            nonSheathing.SetDefaultImages();

            // The inner image ends in _2D.png and the outer in _3D.png.
            string tabFolder = Root + folder + "\\Tabs\\L\\Outer-Corner-Outer-Sheating\\LConnectionTree_Tab3";
            Assert.Equal(tabFolder + "_2D.png", tab.TabInnerImage);
            Assert.Equal(tabFolder + "_3D.png", tab.TabOutterImage);
            Assert.Equal(Root + "NonSheathingParts\\" + folder + "\\Tabs\\Stud_2D.png", nonSheathing.TabInnerImage);
        }

        [Fact]
        public void MouseCommandsSwapAndRestoreTheImages()
        {
            var tab = new LOuterCornerOuterTabProvider();
            string name = Root + "Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\LConnectionTree_Tab3";

            // Entering with a caption appends DisplayImage to the 2D name and
            // DisplayImageSecondary to the 3D name.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "Stud", DisplayImageSecondary = "Plate" });
            Assert.Equal(name + "_2D_Stud.png", tab.TabInnerImage);
            Assert.Equal(name + "_3D_Plate.png", tab.TabOutterImage);

            // An argument that is not a UiGroupCaption leaves the images as they were.
            tab.MouseEnterCommand.Execute("not a caption");
            Assert.Equal(name + "_2D_Stud.png", tab.TabInnerImage);

            // Leaving restores both default images and accepts a null argument.
            tab.MouseLeaveCommand.Execute(null);
            Assert.Equal(name + "_2D.png", tab.TabInnerImage);
            Assert.Equal(name + "_3D.png", tab.TabOutterImage);

            // Each image is handled on its own: a blank DisplayImage keeps the default 2D image
            // while the 3D image still changes.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = " ", DisplayImageSecondary = "Plate" });
            Assert.Equal(name + "_2D.png", tab.TabInnerImage);
            Assert.Equal(name + "_3D_Plate.png", tab.TabOutterImage);
        }

        [Fact]
        public void TabCaptionsComeFromThePartsResources()
        {
            // Captions are the texts from the parts' resources, not the class names.
            Assert.Equal("Outer corner, outer sheathing", new LOuterCornerOuterTabProvider().DisplayName);
            Assert.Equal("Inner sheathing", new SheatingLayoutInnerTabProvider().DisplayName);
        }

        [Fact]
        public void SmartDetailsTabImageFollowsTheUiLanguage()
        {
            // The UI culture is per thread, so it is saved here and restored in finally, so that
            // later tests do not run in German.
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
                // A German UI adds _de to the image name, while en-US adds nothing; the
                // constructor accepts four nulls.
                Assert.EndsWith("\\Tabs\\PointEndFacesTree_Tab1_2D_X_de.png", new PointEndFacesTab(null, null, null, null).TabInnerImage);

                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                Assert.EndsWith("\\Tabs\\LineBasedEndFacesTree_Tab1_2D_X.png", new LineEndFacesTab(null, null, null, null).TabInnerImage);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        [Fact]
        public void AddRemoveTabBuilderBuildsTheTabAsSet()
        {
            var data = new object();
            // Each Set call returns the builder, so the calls chain and Build produces the tab.
            var tab = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("Nailing").SetDisplayName("Nailing 1").SetDataContext(data).Build();

            Assert.Equal("Nailing", tab.TAG);
            Assert.Equal("Nailing 1", tab.DisplayName);
            Assert.Same(data, tab.Data);
            // The built tab gets the CNC nailing image and hides its outer image.
            Assert.EndsWith("\\CNC\\SidingNailing_Tab_2D.png", tab.TabInnerImage);
            Assert.False(tab.TabOutterImageVisible);
        }

        [Fact]
        public void MissingTypeMatchesOnNamesAndUidOnly()
        {
            // Width and depth play no part in the match: resized differs only in them and still
            // matches, while other differs only in its UID and does not. Both overloads give
            // false, not an exception, for null.
            var missing = new OriginalTypeInfoNotFoundInCurrentProject("Stud", "45x145", "uid-1", 0.15, 0.48);
            var resized = new SerializedType { TypeFamilyName = "Stud", TypeName = "45x145", TypeUID = "uid-1", Width = 1, Depth = 2 };
            var other = new SerializedType { TypeFamilyName = "Stud", TypeName = "45x145", TypeUID = "uid-2" };

            Assert.True(missing.IsEqaulTo(resized));
            Assert.True(missing.IsEqaulTo((CommonTypeInfoBase)resized));
            Assert.False(missing.IsEqaulTo(other));
            Assert.False(missing.IsEqaulTo((CommonTypeInfoBase)other));
            Assert.False(missing.IsEqaulTo((SerializedType)null));
            Assert.False(missing.IsEqaulTo((CommonTypeInfoBase)null));
        }

        [Fact]
        public void SetViewNameSetsAFreeNameAndNumbersATakenOne()
        {
            var document = new Document();
            var first = new View(document, "View 1");
            var second = new View(document, "View 2");
            // The log is static and may hold items from earlier runs, and Assert.Single below
            // needs exactly this test's items.
            AssemblyErrorLoger.Items.Clear();

            // A name no other view holds is set and gives true, with nothing logged.
            Assert.True(new ViewConfigItem().SetViewName(first, "Plan"));
            Assert.Equal("Plan", first.Name);

            // With retry, a taken name still gives false, but the view gets the name with 1
            // appended, and one Error item names the view.
            Assert.False(new ViewConfigItem().SetViewName(second, "Plan", tryToSetOtherNameIfFailedToSetPassedOne: true));
            Assert.Equal("Plan1", second.Name);
            var item = Assert.Single(AssemblyErrorLoger.Items);
            Assert.Equal(ReportItemType.Error, item.Type);
            Assert.Same(second, item.Element);
            Assert.Equal("The view name \"Plan\" could not be set.", item.Message);

            AssemblyErrorLoger.Items.Clear();
            // Without retry the view keeps Plan1, and the failure is still logged against it.
            Assert.False(new ViewConfigItem().SetViewName(second, "Plan"));
            Assert.Equal("Plan1", second.Name);
            Assert.Same(second, Assert.Single(AssemblyErrorLoger.Items).Element);
        }

        [Fact]
        public void HangersOfOneRuleShareAGroup()
        {
            // Add groups hangers by RuleInsatnceGUID in first-seen order: rule-a gets two hangers
            // and rule-b one.
            var host = new InsertedElementInfoHostUpdateHellper();

            host.Add(new FamilyInstance(), new IEInfo { RuleInsatnceGUID = "rule-a" });
            host.Add(new FamilyInstance(), new IEInfo { RuleInsatnceGUID = "rule-a" });
            host.Add(new FamilyInstance(), new IEInfo { RuleInsatnceGUID = "rule-b" });

            Assert.Equal(2, host.UniqueRules.Count);
            Assert.Equal("rule-a", host.UniqueRules[0].RuleInstanceGUID);
            Assert.Equal(2, host.UniqueRules[0].Hangers.Count);
            Assert.Single(host.UniqueRules[1].Hangers);
        }
    }
}
