/*
 * Verifies the tab providers of the part-configuration and smart-details forms: each tab's TAG,
 * its caption, and the pack URIs of its 2D inner and 3D outer images. Image paths depend on the
 * running tool held in GLOBAL_STATE. ForTool therefore sets the host type and material only around
 * the construction call and then puts back wall framing in wood, which the tests that build tabs
 * directly rely on. The hover test checks that a group caption swaps both images and that leaving
 * restores them. The builder test routes the add and remove commands through WeakAction into two
 * lists kept on the test instance.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB.Structure;
using FenroRo.CommonControls.UI.TreeConfiguration.Classes;
using FenroRo.Revit.FramingExtensions4D;
using FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
using FenroRo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using FenroRo.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace FenroRo.Tests
{
    /// <summary>The tabs read the running tool from GLOBAL_STATE: these tests set it, one at a time, and restore it.</summary>
    [Collection("GLOBAL_STATE")]
    public class PartConfigurationTabsTests
    {
        /// <summary>
        /// Every expected image path starts with this root and continues with backslash-separated
        /// folders.
        /// </summary>
        private const string Images = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\";
        /// <summary>
        /// These lists are filled by the built tab's WeakAction callbacks; xUnit creates a new
        /// class instance for each test, so they start empty.
        /// </summary>
        private readonly List<TreeViewTabProviderWithAddRemove> _added = new List<TreeViewTabProviderWithAddRemove>();
        private readonly List<TreeViewTabProviderWithAddRemove> _removed = new List<TreeViewTabProviderWithAddRemove>();

        /// <summary>
        /// The finally block restores the defaults even if make throws. The Collection attribute
        /// keeps these writes from running alongside other tests in the GLOBAL_STATE collection.
        /// </summary>
        private static T ForTool<T>(FrameHostType host, StructuralMaterialType material, System.Func<T> make)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = host;
            GLOBAL_STATE.MATERIAL_TYPE = material;
            try { return make(); }
            finally
            {
                GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.WallFrame;
                GLOBAL_STATE.MATERIAL_TYPE = StructuralMaterialType.Wood;
            }
        }

        [Fact]
        public void WallToolTabHasTagCaptionAndDefaultImages()
        {
            // This tab is built without ForTool, so it sees the default wall tool in wood and uses
            // the plain Images folder.
            var tab = new SheatingDimensionsTabProvider();

            // The inner image is the TAG plus _2D.png and the outer image the TAG plus _3D.png,
            // both under the tab's own folder.
            Assert.Equal("SheathingDimensionsTree_Tab1", tab.TAG);
            Assert.Equal("Sheathing Dimensions", tab.DisplayName);
            Assert.Equal(Images + "Images\\Tabs\\SheatingDimensions\\SheathingDimensionsTree_Tab1_2D.png", tab.TabInnerImage);
            Assert.Equal(Images + "Images\\Tabs\\SheatingDimensions\\SheathingDimensionsTree_Tab1_3D.png", tab.TabOutterImage);
        }

        [Fact]
        public void FloorToolTabTakesWoodOrSteelImages()
        {
            // Wood and steel floors differ only in the folder, ImagesFloorWood against
            // ImagesFloorMetal; the file keeps the tab's _2D or _3D suffix.
            var wood = ForTool(FrameHostType.FloorFrame, StructuralMaterialType.Wood, () => new SheatingLayoutOuterTabProvider());
            var steel = ForTool(FrameHostType.FloorFrame, StructuralMaterialType.Steel, () => new SheatingLayoutOuterTabProvider());

            Assert.Equal("Outer Sheathing", wood.DisplayName);
            Assert.Equal(Images + "ImagesFloorWood\\Tabs\\SheathingLayout\\Sheathing_LayoutTree_Tab2_2D.png", wood.TabInnerImage);
            Assert.Equal(Images + "ImagesFloorMetal\\Tabs\\SheathingLayout\\Sheathing_LayoutTree_Tab2_3D.png", steel.TabOutterImage);
        }

        [Fact]
        public void NonSheathingPartsTabOfSteelWallToolTakesMetalImages()
        {
            var tab = ForTool(FrameHostType.WallFrame, StructuralMaterialType.Steel, () =>
            {
                // SetDefaultImages is called inside make, so it reads the steel setting before
                // ForTool restores wood. For a steel wall the Images segment becomes ImagesM, and
                // Studs_Tab1 becomes Studs_Tab1_2D.png.
                var t = new CncNailingTab { BaseImagePath = Images + "NonSheathingParts\\Images\\Tabs\\Studs\\", BaseImageName = "Studs_Tab1" };
                t.SetDefaultImages();
                return t;
            });

            Assert.Equal("CncNailingTab", tab.TAG);
            Assert.Equal(Images + "NonSheathingParts\\ImagesM\\Tabs\\Studs\\Studs_Tab1_2D.png", tab.TabInnerImage);
        }

        [Fact]
        public void HoveringAGroupCaptionShowsItsImagesAndLeavingRestoresThem()
        {
            var tab = new ConnectionTabProvider();
            var defaults = new[] { tab.TabInnerImage, tab.TabOutterImage };

            // DisplayImage picks the inner image and DisplayImageSecondary the outer one. Each is
            // appended with an underscore to the default name, so Studs gives
            // TConnectionTree_Tab1_2D_Studs.png.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "Studs", DisplayImageSecondary = "Plates" });

            Assert.Equal(Images + "Images\\Tabs\\T\\TConnectionTree_Tab1_2D_Studs.png", tab.TabInnerImage);
            Assert.Equal(Images + "Images\\Tabs\\T\\TConnectionTree_Tab1_3D_Plates.png", tab.TabOutterImage);
            // Leaving takes no parameter and must restore both of the images saved before the
            // hover.
            tab.MouseLeaveCommand.Execute(null);
            Assert.Equal(defaults, new[] { tab.TabInnerImage, tab.TabOutterImage });
        }

        [Fact]
        public void SmartDetailsTabShowsItsImage()
        {
            // All four constructor arguments are null; the TAG and image are still expected, under
            // the SmartDetails resources rather than PartConfiguration.
            var tab = new PointEndFacesTab(null, null, null, null);

            Assert.Equal("PointEndFacesTab", tab.TAG);
            Assert.Equal("pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\PointEndFacesTree_Tab1_2D_X.png", tab.TabInnerImage);
        }

        [Fact]
        public void BuiltAddRemoveTabCarriesWhatWasSetAndReachesItsActions()
        {
            var data = new object();
            // The builder's setters chain, and Build returns the tab; the add and remove actions
            // wrap the Add methods of the instance lists.
            var tab = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("SidingNailingTab").SetDisplayName("Siding Nailing").SetDataContext(data)
                .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(_added.Add))
                .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(_removed.Add)).Build();

            // Each command is expected to hand the tab itself to its action, whatever parameter
            // the command gets.
            tab.AddTabCommand.Execute(null);
            tab.RemoveTabCommand.Execute(null);

            // A built tab is expected to hide its outer image, and its inner image comes from the
            // CNC folder.
            Assert.Equal(new object[] { "SidingNailingTab", "Siding Nailing", data, false }, new[] { tab.TAG, tab.DisplayName, tab.Data, tab.TabOutterImageVisible });
            Assert.Equal(Images + "Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png", tab.TabInnerImage);
            Assert.Equal(new[] { tab }, _added);
            Assert.Equal(new[] { tab }, _removed);
        }
    }
}
