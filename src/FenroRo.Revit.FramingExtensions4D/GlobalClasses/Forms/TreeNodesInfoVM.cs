/*
 * Builds the captions, icon URIs, visibility flags and preview-image keys for the twenty nodes of
 * a framing settings tree, then pushes them onto the real tree tabs. Static factories produce one
 * variant per host type (wall, floor, roof) and configuration type (wood, log, siding, vertical
 * siding, batten, nailer); several factories take the result of another and overwrite only what
 * differs, so the order of assignments decides the final values. The host-type constructor either
 * keeps the wall defaults or adopts a floor or roof variant through SetTo, and then adjusts the
 * nogging icons for steel and non-wall hosts. The collection overload of SetTo copies name, icon
 * and visibility onto tabs found by TAG, and SetTabNames renames each tab's parameters through
 * StudTypeUtilities. GetPreviewImage builds a preview key from Ct, Ft and a stud type.
 * GLOBAL_STATE and GLOBAL_SETTINGS are read both when a variant is built and when its values are
 * pushed.
 */
using FenroRo.Revit.FramingExtensions4D.Classes.DataClasses;
using FenroRo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using FenroRo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using FenroRo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using FenroRo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using FenroRo.Revit.FramingExtensions4D.Classes.DataClasses.NewFamilyOptions.ViewModel;
using FenroRo.Revit.FramingExtensions4D.Classes.Mark;
using FenroRo.Revit.FramingExtensions4D.Classes.Utils;
using FenroRo.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB.Structure;
using System;
using System.Linq;

namespace FenroRo.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one TreeNodeInfoVM per settings-tree node plus the host type (Ft) and configuration
    /// type (Ct) they were built for. Ct and Ft also decide the prefix that GetPreviewImage puts in
    /// front of preview keys, so changing either after construction changes the preview keys
    /// without touching the node captions or icons.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Starts as FloorFrame, so an instance made with the parameterless constructor reports a
        /// floor host until a factory or the host-type constructor sets Ft.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        public FrameHostType Ft { get => _ft; set => _ft = value; }

        /// <summary>
        /// Stays at the enum's default value until a factory assigns it. The constructors never
        /// assign it, so GetPreviewImage and SetTabNames see that default unless a factory or
        /// caller sets Ct.
        /// </summary>
        private Config.ConfigurationType ct;
        public Config.ConfigurationType Ct { get => ct; set => ct = value; }



        /// <summary>
        /// Field initializers run before any constructor body, so every instance, including the
        /// temporary ones the factories create, starts with all twenty nodes built from the shared
        /// wall-level images under Tree. Captions come from FramingLocalizationUtils at that
        /// moment. Only the wall node below uses a literal caption, and the parameterless
        /// constructor replaces it.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""), "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");
        public TreeNodeInfoVM CommonSettings { get => _commonSettings; set => _commonSettings = value; }

        /// <summary>
        /// The literal caption is only a placeholder, because the parameterless constructor always
        /// replaces DisplayName with a text that depends on the global host. This node reuses the
        /// common-settings icon until a factory gives it its own.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");
        public TreeNodeInfoVM WallFraming { get => _wallFraming; set => _wallFraming = value; }

        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""), "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "OpeningFrame");
        public TreeNodeInfoVM WindowFraming { get => _windowFraming; set => _windowFraming = value; }

        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""), "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");
        public TreeNodeInfoVM DoorFraming { get => _doorFraming; set => _doorFraming = value; }

        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""), "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
        public TreeNodeInfoVM OpeningFraming { get => _openingFraming; set => _openingFraming = value; }

        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection", ""), "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");
        public TreeNodeInfoVM LConnection { get => _lConnection; set => _lConnection = value; }

        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection", ""), "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");
        public TreeNodeInfoVM TConnection { get => _tConnection; set => _tConnection = value; }

        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""), "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");
        public TreeNodeInfoVM FConnection { get => _fConnection; set => _fConnection = value; }

        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""), "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");
        public TreeNodeInfoVM VConnection { get => _vConnection; set => _vConnection = value; }

        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""), "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");
        public TreeNodeInfoVM Ridge { get => _ridge; set => _ridge = value; }

        /// <summary>
        /// The two horizontal nogging nodes share one icon and differ only in their caption and
        /// final string argument. The steel branch of the host-type constructor overwrites their
        /// icon, TAG and preview key.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1", ""), "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");
        public TreeNodeInfoVM Nogging { get => _nogging; set => _nogging = value; }

        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2", ""), "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");
        public TreeNodeInfoVM Nogging2 { get => _nogging2; set => _nogging2 = value; }

        /// <summary>
        /// Every node from here to the additional-element nodes passes "Nogging" as its third
        /// argument. SetTo with a tab collection finds tabs by fixed tag literals tied to each
        /// property, not by this string.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""), "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        public TreeNodeInfoVM VerticalNogging { get => _verticalNogging; set => _verticalNogging = value; }

        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""), "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        public TreeNodeInfoVM CutOpenings { get => _cutOpenings; set => _cutOpenings = value; }

        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""), "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");
        public TreeNodeInfoVM HorAdditionalElements { get => _horAdditionalElements; set => _horAdditionalElements = value; }

        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""), "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
        public TreeNodeInfoVM VertHolesElements { get => _vertHolesElements; set => _vertHolesElements = value; }

        /// <summary>
        /// The stud-details node and the horizontal-details node differ in caption and icon only.
        /// Both pass the same final string.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud", ""), "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnStud { get => _detailsOnStud; set => _detailsOnStud = value; }

        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""), "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnHorElements { get => _detailsOnHorElements; set => _detailsOnHorElements = value; }

        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""), "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
        public TreeNodeInfoVM VerAdditionalElements { get => _verAdditionalElements; set => _verAdditionalElements = value; }

        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing", ""), "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");
        public TreeNodeInfoVM Brace { get => _brace; set => _brace = value; }

        /// <summary>
        /// Produces the plain wall variant: field defaults, plus captions that depend on the global
        /// host. Both the host-type constructor (through : this()) and the floor and roof factories
        /// call it. It never branches on a host type itself, which is why those factories can call
        /// it without recursing back into themselves.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // The caption combines the global host string with the localized framing word, read
            // from GLOBAL_STATE at construction time rather than from Ft. A host string of "Floor"
            // would give "Floor " followed by that word.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming", "");
            // When the global state is a roof, a roof-specific stud and plate caption replaces the
            // composed wall text.
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
            }
            // The four connection captions are read again here. The free-end node's caption now
            // comes from a different localization key than the one its field initializer used, so
            // the key read here is the one shown.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");
        }

        /// <summary>
        /// The host type picks a base variant. Roof adopts GetRoofInfo's nodes, wall keeps the
        /// defaults from this(), and any other value, floor included, adopts GetFloorInfo's nodes.
        /// The material and host tweaks that follow then act on whichever nodes this instance now
        /// holds.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            Ft = ft;
            // The comparisons here use the ft argument. Ft was just set to ft, but the floor or
            // roof SetTo below copies that factory's own Ft over it.
            switch (ft)
            {
                case FrameHostType.RoofFrame:
                    // GetRoofInfo builds a separate instance, and SetTo copies its node
                    // references, Ct and Ft into this one. The node objects therefore change
                    // identity: any reference to one of this instance's original nodes, taken
                    // before this call, no longer points at the live node.
                    GetRoofInfo().SetTo(this);
                    break;

                case FrameHostType.WallFrame:
                    break;

                // Floor and every other non-wall, non-roof host fall through here, so an
                // unexpected host type ends up with floor icons, floor captions and
                // "Floor"-prefixed preview keys.
                default:
                    GetFloorInfo().SetTo(this);
                    break;
            }
            // Steel switches both horizontal nogging nodes to the bridging icon, sets TAG to
            // "Nogging" and sets the preview key to "Bridging". For floor and roof this replaces
            // the "Floor" or "Roof" prefixed preview keys that the factory set.
            if (mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
                _nogging2.PreviewResourceImage = "Bridging";
            }
            // For any non-wall host the nogging icons come from a folder named after the enum
            // value. RoofFrame gives "...Tree\RoofFrame\Noging.png" and
            // "...Tree\RoofFrame\ContinuousNoging.png". This runs after the steel block, so on
            // floor or roof a steel nogging icon is overwritten while its steel TAG and preview
            // key remain. Only wall keeps the bridging icon.
            if (ft != FrameHostType.WallFrame)
            {
                var folder = ft.ToString();
                _nogging.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "\\Noging.png";
                _nogging2.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "\\ContinuousNoging.png";
            }
        }

        /// <summary>
        /// Wood floor variant: every icon comes from the FloorFrame folder, several captions switch
        /// to floor-specific keys, door and L/T/V connection nodes are hidden, and most preview
        /// keys get the "Floor" prefix. It uses the parameterless constructor, so no host branch
        /// runs, and each call returns new node objects.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            var result = new TreeNodesInfoVM();
            result.Ft = FrameHostType.FloorFrame;
            result.Ct = Config.ConfigurationType.Wood;
            result.CommonSettings.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            result.WallFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            result.WindowFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            result.DoorFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            result.OpeningFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            result.LConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            result.TConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            result.FConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            result.VConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            result.Ridge.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            result.Nogging.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            result.Nogging2.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            result.VerticalNogging.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            result.Brace.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            result.HorAdditionalElements.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            result.VerAdditionalElements.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            result.CutOpenings.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            result.DetailsOnHorElements.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            // The stud-details node reuses the horizontal-details icon in the floor folder,
            // matching the icon choice in GetRoofInfo.
            result.DetailsOnStud.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            result.VertHolesElements.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";
            // The common-settings preview key is set outright instead of being prefixed. The
            // prefix loop below leaves this node out.
            result.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            result.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            result.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            result.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            result.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            result.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");
            // Window and ridge nodes are shown while door and the L, T and V connections are
            // hidden. The free-end connection and the nogging nodes keep the visibility they were
            // built with.
            result.WindowFraming.IsVisible = true;
            result.DoorFraming.IsVisible = false;
            result.Ridge.IsVisible = true;
            result.LConnection.IsVisible = false;
            result.TConnection.IsVisible = false;
            result.VConnection.IsVisible = false;
            result.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");
            // Prefixing turns whatever key a node already holds into a floor key: a node built
            // with key "OpeningFrame" becomes "FloorOpeningFrame". Each call starts from a new
            // instance, so the prefix is applied once per node and never doubled.
            var val = "Floor";
            result.WallFraming.PreviewResourceImage = val + result.WallFraming.PreviewResourceImage;
            result.WindowFraming.PreviewResourceImage = val + result.WindowFraming.PreviewResourceImage;
            result.DoorFraming.PreviewResourceImage = val + result.DoorFraming.PreviewResourceImage;
            result.OpeningFraming.PreviewResourceImage = val + result.OpeningFraming.PreviewResourceImage;
            result.LConnection.PreviewResourceImage = val + result.LConnection.PreviewResourceImage;
            result.TConnection.PreviewResourceImage = val + result.TConnection.PreviewResourceImage;
            result.FConnection.PreviewResourceImage = val + result.FConnection.PreviewResourceImage;
            result.VConnection.PreviewResourceImage = val + result.VConnection.PreviewResourceImage;
            result.Ridge.PreviewResourceImage = val + result.Ridge.PreviewResourceImage;
            result.Nogging.PreviewResourceImage = val + result.Nogging.PreviewResourceImage;
            result.Nogging2.PreviewResourceImage = val + result.Nogging2.PreviewResourceImage;
            result.VerticalNogging.PreviewResourceImage = val + result.VerticalNogging.PreviewResourceImage;
            result.Brace.PreviewResourceImage = result.Brace.PreviewResourceImage;
            return result;
        }

        /// <summary>
        /// Roof counterpart of GetFloorInfo, with the same steps: icons from the RoofFrame folder,
        /// the same hidden and shown nodes, and a "Roof" prefix on the same preview keys. It
        /// deliberately reuses the floor caption keys for details, service holes and ridge, so a
        /// roof tree shows the same wording as a floor tree.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            var result = new TreeNodesInfoVM();
            result.Ft = FrameHostType.RoofFrame;
            result.Ct = Config.ConfigurationType.Wood;
            result.CommonSettings.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            result.WallFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            result.WindowFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            result.DoorFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            result.OpeningFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            result.LConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            result.TConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            result.FConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            result.VConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            result.Ridge.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            result.Nogging.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            result.Nogging2.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            result.VerticalNogging.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            result.Brace.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            result.HorAdditionalElements.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            result.VerAdditionalElements.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            result.CutOpenings.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            result.DetailsOnHorElements.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            result.DetailsOnStud.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            result.VertHolesElements.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";
            // Set outright rather than prefixed, in the same way as the floor variant's
            // "FloorWallFrame".
            result.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            result.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            result.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            result.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            result.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            result.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");
            result.WindowFraming.IsVisible = true;
            result.DoorFraming.IsVisible = false;
            result.Ridge.IsVisible = true;
            result.LConnection.IsVisible = false;
            result.TConnection.IsVisible = false;
            result.VConnection.IsVisible = false;
            // Ridge gets the floor ridge caption here too, replacing the generic ridge-stud
            // caption from the field initializer.
            result.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");
            var val = "Roof";
            result.WallFraming.PreviewResourceImage = val + result.WallFraming.PreviewResourceImage;
            result.WindowFraming.PreviewResourceImage = val + result.WindowFraming.PreviewResourceImage;
            result.DoorFraming.PreviewResourceImage = val + result.DoorFraming.PreviewResourceImage;
            result.OpeningFraming.PreviewResourceImage = val + result.OpeningFraming.PreviewResourceImage;
            result.LConnection.PreviewResourceImage = val + result.LConnection.PreviewResourceImage;
            result.TConnection.PreviewResourceImage = val + result.TConnection.PreviewResourceImage;
            result.FConnection.PreviewResourceImage = val + result.FConnection.PreviewResourceImage;
            result.VConnection.PreviewResourceImage = val + result.VConnection.PreviewResourceImage;
            result.Ridge.PreviewResourceImage = val + result.Ridge.PreviewResourceImage;
            result.Nogging.PreviewResourceImage = val + result.Nogging.PreviewResourceImage;
            result.Nogging2.PreviewResourceImage = val + result.Nogging2.PreviewResourceImage;
            result.VerticalNogging.PreviewResourceImage = val + result.VerticalNogging.PreviewResourceImage;
            result.Brace.PreviewResourceImage = result.Brace.PreviewResourceImage;
            return result;
        }

        /// <summary>
        /// Wood-log variant. It starts from the wall constructor with the default wood material, so
        /// no steel or non-wall nogging change applies and Ft stays WallFrame whatever ft is. Icons
        /// come from the Log folder. Most preview keys become "LogOpeningFrame", and the visible
        /// set switches to connections and additional elements. GetSidingInfo builds on this
        /// result.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            var result = new TreeNodesInfoVM(FrameHostType.WallFrame);
            result.Ct = Config.ConfigurationType.WoodLog;
            result.CommonSettings.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            result.CommonSettings.PreviewResourceImage = "LogWallFrame";
            result.WallFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            result.WindowFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            result.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            result.DoorFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            // Overwritten further down with a bottom-plate-cut key, so the door node's final
            // preview key is "LogWallFraming_Bottom_Plate_Cut".
            result.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            result.OpeningFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            result.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";

            result.LConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            result.TConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            result.FConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            result.VConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            result.Ridge.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            result.Nogging.PreviewResourceImage = "LogOpeningFrame";
            result.Nogging.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            result.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            result.Nogging2.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            result.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            result.VerticalNogging.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // A literal caption, not a localized one. Siding and its derived variants overwrite
            // it.
            result.Nogging.DisplayName = "Wood Log";
            result.Brace.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // Brace, ridge, cut openings, stud details, vertical holes and horizontal details are
            // hidden. All four connection nodes and both additional-element nodes are shown.
            // Nogging, Nogging2 and VerticalNogging keep their field defaults.
            result.Brace.IsVisible = false;
            result.Ridge.IsVisible = false;
            result.LConnection.IsVisible = true;
            result.TConnection.IsVisible = true;
            result.VConnection.IsVisible = true;
            result.FConnection.IsVisible = true;
            result.CutOpenings.IsVisible = false;
            result.HorAdditionalElements.IsVisible = true;
            result.DetailsOnStud.IsVisible = false;
            result.VerAdditionalElements.IsVisible = true;
            result.VertHolesElements.IsVisible = false;
            result.DetailsOnHorElements.IsVisible = false;
            result.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            result.LConnection.PreviewResourceImage = "LogOpeningFrame";
            result.TConnection.PreviewResourceImage = "LogOpeningFrame";
            result.FConnection.PreviewResourceImage = "LogOpeningFrame";
            result.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // This late assignment replaces the Log-folder continuous nogging icon set above with
            // the generic wall-level icon. It is the value the siding variants inherit.
            result.Nogging2.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            return result;
        }

        /// <summary>
        /// Nailer variant for the configuration type given in cf. Like GetLogInfo it is built from
        /// the wall constructor, so Ft stays WallFrame, and icons come from the Nail folder.
        /// Preview keys are not changed, so they keep the wall defaults from the field
        /// initializers.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Config.ConfigurationType cf)
        {
            var result = new TreeNodesInfoVM(FrameHostType.WallFrame);
            result.Ct = cf;
            result.CommonSettings.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            result.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            result.WallFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            result.WindowFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            result.DoorFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            result.OpeningFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";

            result.LConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            result.TConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            result.FConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            result.VConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            result.Ridge.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            result.Nogging.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            result.Nogging2.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            result.VerticalNogging.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            result.Brace.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            result.Brace.IsVisible = false;
            // Shown only when IsConcreteVisible allows it: hidden while the concrete tool is
            // active, unless OPEN_ALL_TREE is set. The continuous nogging node below is always
            // shown.
            result.Nogging.IsVisible = IsHorizontalNoggingVisible(result.Ct);
            result.Nogging2.IsVisible = true;
            result.TConnection.IsVisible = false;
            result.DetailsOnStud.IsVisible = false;
            result.CutOpenings.IsVisible = false;
            result.HorAdditionalElements.IsVisible = true;
            result.VerAdditionalElements.IsVisible = true;
            result.VertHolesElements.IsVisible = false;
            result.DetailsOnHorElements.IsVisible = false;
            result.TConnection.IsVisible = true;
            return result;
        }

        /// <summary>
        /// Vertical-siding variant, layered on GetSidingInfo and therefore on GetLogInfo. It
        /// replaces Ct and most preview keys with "VerticalSiding" keys. Every assignment here runs
        /// after GetSidingInfo's host branch, so for floor and roof hosts these preview keys and
        /// icons replace the flooring ones.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            var result = GetSidingInfo(ft);
            result.Ct = Config.ConfigurationType.VerticalSiding;
            result.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            result.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            result.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            result.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            result.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            // The door preview uses the vertical-siding bottom-plate-cut key, and the other
            // opening and connection nodes use the vertical-siding opening key.
            result.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            result.Nogging2.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            result.Nogging.PreviewResourceImage = "LogOpeningFrame";
            result.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            result.VerticalNogging.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            result.VerticalNogging.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            // The common-settings node takes the vertical-nogging icon as its own icon.
            result.CommonSettings.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return result;
        }


        /// <summary>
        /// Siding variant layered on GetLogInfo. Wall hosts keep log-style icons and get
        /// vertical-siding images for the vertical node. Floor and roof hosts switch to a
        /// "&lt;Floor|Roof&gt;_Flooring" icon folder with flooring captions. A shared tail then
        /// fixes the visibility of the detail and service nodes for both cases.
        /// GetVerticalSidingInfo and GetBattenInfo start from this result.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            var result = GetLogInfo(ft);
            // Ct must be replaced here because GetLogInfo set it to WoodLog. GetPreviewImage maps
            // both values to the "Log" prefix anyway.
            result.Ct = Config.ConfigurationType.Siding;
            result.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            result.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            result.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");

            // Any host other than RoofFrame, floor included, uses the "Floor" folder. A roof host
            // gives icon paths such as "...Tree\Roof_Flooring\Common_Settings.png".
            if (ft != FrameHostType.WallFrame)
            {
                string folder = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    folder = "Roof";
                }

                result.CommonSettings.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\Common_Settings.png";
                result.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                result.WallFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\Wall_Framing.png";
                result.WindowFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\Window_Framing.png";
                result.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                result.DoorFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\Door_Framing.png";
                result.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                result.OpeningFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\Opening_Framing.png";
                result.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";

                result.LConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\L_Connections.png";
                result.TConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\T_Connections.png";
                result.FConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\Free_End_Connection.png";
                result.VConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\V_Connections.png";
                result.Ridge.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\Ridge.png";
                result.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both horizontal nogging nodes show the common-settings flooring icon, and the
                // vertical node gets the flooring-specific image.
                result.Nogging.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\Common_Settings.png";
                result.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                result.Nogging2.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\Common_Settings.png";

                result.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                result.VerticalNogging.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\FLFlooring.png";
                result.Nogging2.DisplayName = "Flooring";

                result.Brace.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Flooring\\Bracing.png";
                result.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                result.WallFraming.IsVisible = true;
                result.WindowFraming.IsVisible = true;
                result.DoorFraming.IsVisible = false;
                result.LConnection.IsVisible = false;
                result.FConnection.IsVisible = true;
                // Ridge, and horizontal nogging further down, follow IsConcreteVisible. The ridge
                // value is recomputed after this branch with the same input, so the result does
                // not change.
                result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
                result.VConnection.IsVisible = false;
                result.TConnection.IsVisible = false;
                result.Nogging2.IsVisible = true;
                result.Brace.IsVisible = false;
                result.VerticalNogging.IsVisible = true;
                result.Nogging.IsVisible = IsHorizontalNoggingVisible(result.Ct);
                // In flooring mode the vertical and horizontal nogging nodes are captioned as
                // longitudinal and transverse flooring, replacing the siding captions set before
                // the branch.
                result.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                result.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");
                // The additional-element and cut-opening icons come from the plain FloorFrame or
                // RoofFrame folder (folder + "Frame"), the same folders GetFloorInfo and
                // GetRoofInfo use, not from the flooring folder.
                result.VerAdditionalElements.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "Frame\\AddVer.png";
                result.HorAdditionalElements.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "Frame\\AddHor.png";
                result.CutOpenings.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "Frame\\CutOpenings.png";
            }
            else
            {
                // Wall siding: the vertical node uses the vertical-siding images and opening
                // preview key. Its final icon is VerticalNoging.png, because the later of the two
                // icon assignments wins.
                result.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                result.VerticalNogging.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                result.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                result.Nogging2.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                result.VerticalNogging.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                // Door and connection previews fall back to log keys, and all three connection
                // nodes named here are made visible for wall siding.
                result.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                result.LConnection.PreviewResourceImage = "LogOpeningFrame";
                result.TConnection.PreviewResourceImage = "LogOpeningFrame";
                result.FConnection.PreviewResourceImage = "LogOpeningFrame";
                result.VConnection.PreviewResourceImage = "LogOpeningFrame";
                result.LConnection.IsVisible = true;
                result.FConnection.IsVisible = true;
                result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
                result.TConnection.IsVisible = true;
            }
            // The shared tail runs for every host. Cut openings and both additional-element nodes
            // are always shown; stud details, vertical holes and horizontal details are always
            // hidden. Ridge and brace follow IsConcreteVisible.
            result.CutOpenings.IsVisible = true;
            result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
            result.HorAdditionalElements.IsVisible = true;
            result.VerAdditionalElements.IsVisible = true;
            result.Brace.IsVisible = IsBraceVisible(result.Ct);
            result.DetailsOnStud.IsVisible = false;
            result.VertHolesElements.IsVisible = false;
            result.DetailsOnHorElements.IsVisible = false;
            return result;
        }

        /// <summary>
        /// The ridge, brace and horizontal nogging checks all reduce to IsConcreteVisible. Whatever
        /// value ct has, the answer comes from the global concrete-tool state and the OPEN_ALL_TREE
        /// setting.
        /// </summary>
        private static bool IsRidgeVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        private static bool IsBraceVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsHorizontalNoggingVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// True when the active tool is not the concrete tool, or when OPEN_ALL_TREE forces every
        /// node open. The only false case is a concrete tool with OPEN_ALL_TREE unset.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Batten variant layered on GetSidingInfo, which is itself layered on GetLogInfo. Every
        /// opening, nogging and connection preview becomes "BattenOpeningFrame". Floor and roof
        /// hosts then switch to a "&lt;Floor|Roof&gt;_Batten" icon folder. Wall hosts use
        /// horizontal-nailer captions and icons instead. A closing assignment gives the vertical
        /// node the same caption in both cases.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            var result = GetSidingInfo(ft);
            result.Ct = Config.ConfigurationType.Batting;
            result.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // A literal caption that both branches below overwrite, so the final caption never
            // shows this text.
            result.Nogging.DisplayName = "Horizontal Siding";
            result.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            result.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            result.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            result.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            result.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            result.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            result.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            result.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            result.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            result.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            // As in GetSidingInfo, any non-roof host other than wall uses "Floor". A floor host
            // gives paths such as "...Tree\Floor_Batten\Noging.png".
            if (ft != FrameHostType.WallFrame)
            {
                string folder = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    folder = "Roof";
                }

                result.CommonSettings.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\Common_Settings.png";
                result.WallFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\Wall_Framing.png";
                result.WindowFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\Window_Framing.png";
                result.DoorFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\Door_Framing.png";
                result.OpeningFraming.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\Opening_Framing.png";
                result.LConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\L_Connections.png";
                result.TConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\T_Connections.png";
                result.FConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\Free_End_Connection.png";
                result.VConnection.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\V_Connections.png";
                result.Ridge.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\Ridge.png";
                result.Nogging.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\Noging.png";
                result.Nogging2.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\Noging.png";
                // The vertical node's icon comes from FloorFrame or RoofFrame (folder + "Frame"),
                // not from the batten folder.
                result.VerticalNogging.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "Frame\\ContinuousNoging.png";
                result.Brace.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + folder + "_Batten\\Bracing.png";
                result.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                result.Nogging.DisplayName = "Horizontal Nailer";
                // For floor and roof, the three connection previews named here switch again, to
                // "BattenFreeEnd". Only the free-end connection stays visible among them, and the
                // continuous nogging node is hidden.
                result.LConnection.PreviewResourceImage = "BattenFreeEnd";
                result.TConnection.PreviewResourceImage = "BattenFreeEnd";
                result.FConnection.PreviewResourceImage = "BattenFreeEnd";
                result.WallFraming.IsVisible = true;
                result.LConnection.IsVisible = false;
                result.FConnection.IsVisible = true;
                result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
                result.TConnection.IsVisible = false;
                result.Nogging2.IsVisible = false;
                result.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Wall batten: the vertical node takes the log secondary-nogging icon. Both
                // horizontal nodes are captioned as horizontal nailers. Nogging and the
                // common-settings node use the HorizontalNailer folder icon, and Nogging2 uses the
                // generic wall-level icon.
                result.VerticalNogging.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                result.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                result.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");
                result.Nogging.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                result.Nogging.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                result.CommonSettings.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                result.Nogging2.ResourceImage = "pack://application:,,,/FenroRo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                result.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                result.LConnection.IsVisible = true;
                result.FConnection.IsVisible = true;
                result.Ridge.IsVisible = IsRidgeVisible(result.Ct);
            }
            // Runs after either branch, so every batten tree captions its vertical node with the
            // vertical-nogging text, replacing the siding caption.
            result.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");
            return result;
        }

        /// <summary>
        /// Copies Ct, Ft and all twenty node references into TreeInfo; a null target does nothing.
        /// The nodes are shared rather than cloned, so after the call both instances point at the
        /// same node objects, and changing a node through either one changes it for both.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;
                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;
                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;
            }
        }

        /// <summary>
        /// Pushes each node's caption, icon and visibility onto the first tab in TreeTabs whose TAG
        /// matches that node's fixed literal. A missing tag gives null, which the per-node overload
        /// ignores. Each lookup has its own try, so a null collection or a failing tab skips only
        /// that node, and later tags are still processed.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
            }
            catch { }
            try
            {
                // "Nogging" and "Bridging" tabs both take their values from the Nogging node, and
                // "Nogging2" and "Bridging2" both take theirs from Nogging2. Either tag name
                // receives the same caption and icon.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
            }
            catch { }
            try
            {
                // The tab tag here is "VerHoleElements", not the property name, so a tab tagged
                // "VertHolesElements" would not be found.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
            }
            catch { }
        }
        /// <summary>
        /// Copies the caption into Name and the icon URI into ImageResourceName. Visibility is
        /// copied only when OPEN_ALL_TREE is off, so with that setting on, every tab keeps its
        /// current visibility. The preview key is not copied: it stays on this object for
        /// GetPreviewImage. Any exception, such as a null nodeInfo, is swallowed.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns a preview-image key: a prefix chosen from Ct, followed by a fixed suffix chosen
        /// from the tab tag and stud type. Opening tags (opening, window, door) map to window or
        /// door framing names. Any other tag maps to wall framing names, or for nogging studs to
        /// the prefix followed by the tag itself.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            string studType1 = "";
            // Prefix by configuration: "VerticalSiding", "Log" for both WoodLog and Siding,
            // "HorizontalNailer" for Batting, "Floor" for Wood on any non-wall host, and an empty
            // string otherwise. For example, Ct = Wood with Ft = RoofFrame still gives "Floor",
            // not "Roof".
            switch (Ct)
            {
                case Config.ConfigurationType.VerticalSiding:
                    studType1 = "VerticalSiding";
                    break;

                case Config.ConfigurationType.WoodLog:
                case Config.ConfigurationType.Siding:
                    studType1 = "Log";
                    break;

                case Config.ConfigurationType.Batting:
                    studType1 = "HorizontalNailer";
                    break;

                case Config.ConfigurationType.Wood:
                    if (Ft != FrameHostType.WallFrame)
                    {
                        studType1 = "Floor";
                    }

                    break;
            }
            try
            {
                if (tag == "OpeningFraming" || tag == "WindowFraming" || tag == "DoorFraming")
                {
                    switch (studType)
                    {
                        // Example: Ct = Wood, Ft = FloorFrame, tag "DoorFraming" and a king stud
                        // give "FloorDoorFraming_King_Studs". With tag "OpeningFraming" the same
                        // stud gives "FloorWindowFraming_King_Studs", because any non-door opening
                        // uses the window names.
                        case StudType.KingStud:
                            return (tag == "DoorFraming"
                                ? $"{studType1}DoorFraming_King_Studs"
                                : $"{studType1}WindowFraming_King_Studs");
                        // Sill studs always map to the window sill key, even when the tag is
                        // "DoorFraming".
                        case StudType.SillStud:
                            return $"{studType1}WindowFraming_Sill";
                        case StudType.TrimmerStud:
                            return (tag == "DoorFraming"
                                ? $"{studType1}DoorFraming_Trimmer_Studs"
                                : $"{studType1}WindowFraming_Trimmer_Studs");
                        case StudType.TopTrimmerStud:
                            return (tag == "DoorFraming"
                                ? $"{studType1}DoorFraming_Top_Trimmer_Studs"
                                : $"{studType1}WindowFraming_Top_Trimmer_Studs");
                        // Bottom cripple and bottom trimmer studs on a door have no dedicated key.
                        // They return the door node's stored preview key, which for the log
                        // variant is "LogWallFraming_Bottom_Plate_Cut".
                        case StudType.BottomCripleStud:
                            return (tag == "DoorFraming"
                                ? DoorFraming.PreviewResourceImage
                                : $"{studType1}WindowFraming_Bottom_Cripple_Studs");
                        case StudType.TopCrippleStud:
                            return (tag == "DoorFraming"
                                ? $"{studType1}DoorFraming_Top_Cripple_Studs"
                                : $"{studType1}WindowFraming_Top_Cripple_Studs");
                        case StudType.BottomTrimmerStud:
                            return (tag == "DoorFraming"
                                ? DoorFraming.PreviewResourceImage
                                : $"{studType1}WindowFraming_Bottom_Trimmer_Studs");
                        // Header and top-support header studs share one header key.
                        case StudType.HeaderStud:
                        case StudType.TopSupportHeaderStud:
                            return (tag == "DoorFraming"
                                ? $"{studType1}DoorFraming_Header"
                                : $"{studType1}WindowFraming_Header");
                        // Any other stud type returns the stored preview key of the door or window
                        // node, which already includes a prefix, so the Ct-based prefix is not
                        // added again.
                        default:
                            if (tag == "DoorFraming")
                            {
                                return DoorFraming.PreviewResourceImage;
                            }
                            else
                            {
                                return WindowFraming.PreviewResourceImage;
                            }
                    }
                }
                else
                {
                    switch (studType)
                    {
                        case StudType.TopStud:
                            return $"{studType1}WallFraming_Top_Plate";
                        // For bottom plates the tag picks the variant. Only the exact strings
                        // "Bottom_Plate_Cut" and "Bottom_Plate__Not_Cut" (the second with a double
                        // underscore) select special keys; any other tag, including null, gives
                        // the plain bottom-plate key.
                        case StudType.BottomStud:
                            switch (tag)
                            {
                                case "Bottom_Plate_Cut":
                                    return $"{studType1}WallFraming_Bottom_Plate_Cut";
                                case "Bottom_Plate__Not_Cut":
                                    return $"{studType1}WallFraming_Bottom_Plate__Not_Cut";
                            }

                            return $"{studType1}WallFraming_Bottom_Plate";
                        // Nogging studs use the tag itself as the suffix: Ct = Batting with tag
                        // "Nogging" gives "HorizontalNailerNogging".
                        case StudType.NoggingStud:
                            return studType1 + tag;
                        case StudType.VerticalStud:
                            return $"{studType1}WallFraming_Vertical_Stud";
                        default:
                            return studType1 + "OpeningFrame";
                    }
                }
            }
            catch { }
            // Every path inside the try returns, so this line is reached only when the try body
            // throws, for example when DoorFraming or WindowFraming has been set to null.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames the parameters of each tab through GetTabName, going one level into the nested
        /// tabs of double-tab opening providers. Tabs tagged as detail, hole or
        /// horizontal-additional nodes are skipped entirely. Each tab has its own try, so a failing
        /// parameter stops only the rest of that tab's parameters.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (var nrpEx in treeTabs)
                    {
                        try
                        {
                            if (nrpEx?.RuleParamProvider != null)
                            {
                                if (nrpEx.TAG != "DetailsOnHorElements" &&
                                    nrpEx.TAG != "VerHoleElements" &&
                                    nrpEx.TAG != "DetailsOnStud" &&
                                    nrpEx.TAG != "AdditionalDetails" &&
                                    nrpEx.TAG != "HorAdditionalElements")
                                {
                                    foreach (var param in nrpEx.RuleParamProvider)
                                    {
                                        // A parameter tagged "CustomDisplayName" is skipped
                                        // completely. The three custom or joined tags below keep
                                        // their current name, but are still searched for nested
                                        // tabs.
                                        if (param.TAG != "CustomDisplayName")
                                        {
                                            if (param.TAG != "CustomHeaderSill" &&
                                            param.TAG != "JoinedOpeningBottomTrimmer" &&
                                            param.TAG != "JoinedTrimmerCustomType")
                                            {
                                                // GroupName is the fallback caption when the stud
                                                // type is INVALID or has no name. Noggings get a
                                                // suffix built from their Index by
                                                // GetRomanNumberFromIndexSkipFirst, and nogging
                                                // blocks get their GetIndexString. The switch tests
                                                // NoggingInfoVM first, so that suffix wins for an
                                                // object that matches both types.
                                                var name = GetTabName(Ct, param.TAG, param.GroupName, param.StudsType, mt);
                                                switch (param)
                                                {
                                                    case NoggingInfoVM noggingParam:
                                                        param.DisplayName = name + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingParam.Index);
                                                        break;

                                                    case NoggingBlockVm vm:
                                                        param.DisplayName = name + vm.GetIndexString();
                                                        break;

                                                    default:
                                                        param.DisplayName = name;
                                                        break;
                                                }
                                            }
                                            // Nested renaming walks each RuleParameter whose
                                            // ValueObject is an ObservableCollectionEx of
                                            // providers, skipping null entries. Here only
                                            // "CustomHeaderSill" and "CustomDisplayName" are
                                            // excluded. The inner try means that one bad nested
                                            // collection stops the rest of the nested renaming for
                                            // this parameter, and the outer loop then continues.
                                            if (param is DoubleTabOpeningRuleParameterProviderBase doubleTabno)
                                            {
                                                try
                                                {
                                                    foreach (var tab in doubleTabno.RuleParameters)
                                                    {
                                                        if (tab.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> observableCollection)
                                                        {
                                                            foreach (var paramTab in observableCollection)
                                                            {
                                                                if (paramTab != null)
                                                                {
                                                                    if (paramTab.TAG != "CustomHeaderSill" &&
                                                                        paramTab.TAG != "CustomDisplayName")
                                                                    {
                                                                        // Uses the same naming and suffix rules as the
                                                                        // top-level parameters above, so nested nogging
                                                                        // entries are numbered in the same way.
                                                                        var name = GetTabName(Ct, paramTab.TAG, paramTab.GroupName, paramTab.StudsType, mt);
                                                                        switch (paramTab)
                                                                        {
                                                                            case NoggingInfoVM noggingParam:
                                                                                paramTab.DisplayName = name + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingParam.Index);
                                                                                break;

                                                                            case NoggingBlockVm vm:
                                                                                paramTab.DisplayName = name + vm.GetIndexString();
                                                                                break;

                                                                            default:
                                                                                paramTab.DisplayName = name;
                                                                                break;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                catch { }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns StudTypeUtilities' name for the stud type, configuration, material and tab tag
        /// when the stud type is valid and the name is neither empty nor whitespace. Otherwise it
        /// returns defaultValue. An exception from the utility also falls back to defaultValue.
        /// </summary>
        private string GetTabName(Config.ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {
            try
            {
                if (st != StudType.INVALID)
                {
                    var resultName = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(resultName))
                    {
                        return resultName;
                    }
                }
            }
            catch { }
            return defaultValue;
        }
    }
}
