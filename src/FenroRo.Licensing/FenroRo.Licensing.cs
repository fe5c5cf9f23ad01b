/*
 * Gates features of the larger program behind license checks made through the SpAgent runtime.
 * Each feature has a public entry method that only forwards to a NoInlining worker. The worker
 * makes one ExecutionServices.ExecuteMethod call with three inputs: a hex string of its own, a
 * second hex string used by every worker, and an empty argument array. The workers return nothing,
 * so a refused check shows up only as an exception. The shared helpers take a delegate, run
 * VerifyStores, invoke the delegate and turn NotLicensedException or LicenseProxyException into a
 * warning box. A check that throws outside those delegates reaches its own caller instead.
 */
using System;
using Ac.Gui.Forms;
using System.Windows.Forms;
using Slps.Engine.Execution.Internal;
using Sp.Agent;
using System.Runtime.CompilerServices;
using Sp.Agent.Execution;
using FenroRo.Revit.Extentions.Utilities;
namespace FenroRo.Licensing
{
    /// <summary>
    /// Static holder for every check and helper. It declares no fields, so calls share no state
    /// kept here and may be made in any order or repeated.
    /// </summary>
    public static class Licenses
    {
        #region CNC Exporter Generic
        /// <summary>
        /// Public entry for this feature. The expression body adds nothing to the worker, so
        /// calling this method or the worker directly has the same effect.
        /// </summary>
        public static void CheckForCncExporterLicense() => CheckForCncExporterLicenseWithoutProxy();

        /// <summary>
        /// NoInlining keeps the worker as its own method and stack frame, so the JIT does not fold
        /// its body into the expression-bodied wrapper above. Every worker in this class carries
        /// the same attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCncExporterLicenseWithoutProxy()
        {
            // Passes null first, an empty object array, and two trailing nulls. The first hex
            // string is different in every worker of this class, and the second is identical in
            // all of them. The return value is discarded, so success means the call returned and
            // failure means it threw.
            ExecutionServices.ExecuteMethod(null, "51C79B2CE3524F81900C6DB0010115E1", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }

        #endregion



        #region CNC Exporter Metal
        /// <summary>
        /// The worker behind this wrapper is private, unlike its neighbours. Code outside the class
        /// can reach this check only through this method.
        /// </summary>
        public static void CheckForCncMetalExporterLicense() => CheckForCncMetalExporterLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CheckForCncMetalExporterLicenseWithoutProxy()
        {
            // Same call shape as the first worker. Only the first hex string changes.
            ExecutionServices.ExecuteMethod(null, "4E94CA71901D48EBA12AE584F5584FEE", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }

        #endregion

        #region Hundegger BVX Exporter
        /// <summary>
        /// Forwards to a public worker, so both methods are callable from outside and behave the
        /// same.
        /// </summary>
        public static void CheckForHundeggerBvxExporterLicense() => CheckForHundeggerBvxExporterLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvxExporterLicenseWithoutProxy()
        {
            // No arguments reach the call, so the outcome depends only on the two strings and on
            // whatever the runtime holds.
            ExecutionServices.ExecuteMethod(null, "678470B53DB543EFAD3566200AACD7C8", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }

        #endregion

        #region Cut Opening Pro;
        /// <summary>
        /// Entry for the paid opening tool. CheckForCutOpeningFreeLicense further down is a
        /// separate method with its own string, so passing one check says nothing about the other.
        /// </summary>
        public static void CheckForCutOpeningProLicense() => CheckForCutOpeningProLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningProLicenseWithoutProxy()
        {
            // The empty object array is created on each call. It is not shared between workers.
            ExecutionServices.ExecuteMethod(null, "783509B54B384B8EB5AABC004BFD7410", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region Excel2R;
        /// <summary>
        /// Like every entry here, this wrapper takes no parameters and returns void, so it fits the
        /// Action parameter of LaunchProtectedTool and IsSpLicenceValid as a method group.
        /// </summary>
        public static void CheckForExcel2RLicense() => CheckForExcel2RLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForExcel2RLicenseWithoutProxy()
        {
            // A refusal leaves this method as an exception. Nothing after the call would run, and
            // nothing follows it anyway.
            ExecutionServices.ExecuteMethod(null, "C4A4EA049244413392B3827E454CB6B7", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region FabWindow;
        /// <summary>
        /// Entry for the FabWindow feature. It delegates straight to the worker below.
        /// </summary>
        public static void CheckForFabWindowLicense() => CheckForFabWindowLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFabWindowLicenseWithoutProxy()
        {
            // Same call shape. Only the first hex string distinguishes this check from the others.
            ExecutionServices.ExecuteMethod(null, "BD3EDBEEF6434428BAB4C9AC95A00E7B", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region Smart Window;
        /// <summary>
        /// Entry for the Smart Window feature. It is separate from FabWindow, and each has its own
        /// string.
        /// </summary>
        public static void CheckForSmartWindowLicense() => CheckForSmartWindowLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWindowLicenseWithoutProxy()
        {
            // The return value is ignored, as in every worker.
            ExecutionServices.ExecuteMethod(null, "4D7984AD71884E9CBF03130831F2AB80", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region Smart Assemblies;
        /// <summary>
        /// Entry for the Smart Assemblies feature.
        /// </summary>
        public static void CheckForSmartAssembliesLicense() => CheckForSmartAssembliesLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartAssembliesLicenseWithoutProxy()
        {
            // Identical pattern. The second hex string matches every other worker.
            ExecutionServices.ExecuteMethod(null, "12C77380432D407CB17FB74C1160C6E7", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region Smart Help;
        /// <summary>
        /// Entry for the Smart Help feature.
        /// </summary>
        public static void CheckForSmartHelpLicense() => CheckForSmartHelpLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHelpLicenseWithoutProxy()
        {
            // Throws on a refused check, like every worker here.
            ExecutionServices.ExecuteMethod(null, "0D80D9DADBA84BA5B25B22F937B4F1A8", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SmartBrowser;
        /// <summary>
        /// Base SmartBrowser check. The Free, Power, Pro and Simple variants further down each call
        /// their own worker with a different first string.
        /// </summary>
        public static void CheckForSmartBrowserLicense() => CheckForSmartBrowserLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserLicenseWithoutProxy()
        {
            // Same call shape as every other worker.
            ExecutionServices.ExecuteMethod(null, "8743D28636A04DF19CB8358AEE133814", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region BimTree
        /// <summary>
        /// Entry for the BimTree feature.
        /// </summary>
        public static void CheckForBimTreeLicense() => CheckForBimTreeLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBimTreeLicenseWithoutProxy()
        {
            // No arguments reach the runtime; the array is empty.
            ExecutionServices.ExecuteMethod(null, "7129090C36A347EFBDF84B8212C643B1", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region FloorPanelLayout
        /// <summary>
        /// Entry for the floor panel layout feature. The roof panel layout check is a separate
        /// method further down.
        /// </summary>
        public static void CheckForFloorPanelLayoutLicense() => CheckForFloorPanelLayoutLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorPanelLayoutLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "577FA0DC5E1546E1AF499216EF7B9DB4", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region PanelPacker
        /// <summary>
        /// Entry for the PanelPacker feature.
        /// </summary>
        public static void CheckForPanelPackerLicense() => CheckForPanelPackerLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPanelPackerLicenseWithoutProxy()
        {
            // Ignores the return value.
            ExecutionServices.ExecuteMethod(null, "EE4CD1CE5097482AA1B773748167A7F7", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region BeamReinforcement
        /// <summary>
        /// Entry for beam reinforcement. The column and wall reinforcement checks use different
        /// strings.
        /// </summary>
        public static void CheckForBeamReinforcementLicense() => CheckForBeamReinforcementLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBeamReinforcementLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "CE2324BEAF8D400CA92C99A11A5423EA", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region BuildingEnergy
        /// <summary>
        /// Entry for the BuildingEnergy feature.
        /// </summary>
        public static void CheckForBuildingEnergyLicense() => CheckForBuildingEnergyLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBuildingEnergyLicenseWithoutProxy()
        {
            // Same pattern; only the first string varies.
            ExecutionServices.ExecuteMethod(null, "7416B24CC5FE426DBBFD661D95816D06", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region WoodFramingClt
        /// <summary>
        /// Entry for the WoodFramingClt feature.
        /// </summary>
        public static void CheckForWoodFramingCltLicense() => CheckForWoodFramingCltLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWoodFramingCltLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "7CAEA3381FF242CD8388EA3D79A90C1C", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region ColumnReinforcement
        /// <summary>
        /// Entry for column reinforcement.
        /// </summary>
        public static void CheckForColumnReinforcementLicense() => CheckForColumnReinforcementLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForColumnReinforcementLicenseWithoutProxy()
        {
            // Identical pattern to the beam check, with a different first string.
            ExecutionServices.ExecuteMethod(null, "CFE684BF5E6A474FB998011A936F13A3", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SmartDocumentation
        /// <summary>
        /// Entry for the SmartDocumentation feature.
        /// </summary>
        public static void CheckForSmartDocumentationLicense() => CheckForSmartDocumentationLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDocumentationLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "93D1E9CABA6E49A2A26E475B1E6EFA59", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region DynamicLegend
        /// <summary>
        /// Entry for the DynamicLegend feature.
        /// </summary>
        public static void CheckForDynamicLegendLicense() => CheckForDynamicLegendLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForDynamicLegendLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "842E877C80DA4137B366BF1E06A5D980", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region Floor
        /// <summary>
        /// Base Floor check. FloorM, FloorC, FloorLt and FloorSip below are independent checks with
        /// their own strings.
        /// </summary>
        public static void CheckForFloorLicense() => CheckForFloorLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "A9E3936C89534F02B2D1D4BB613C2E81", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region InsertElements
        /// <summary>
        /// Entry for the InsertElements feature.
        /// </summary>
        public static void CheckForInsertElementsLicense() => CheckForInsertElementsLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForInsertElementsLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "F2BFC8844AE5438EAE591E6692B824AF", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region RasManager
        /// <summary>
        /// Entry for the RasManager feature.
        /// </summary>
        public static void CheckForRasManagerLicense() => CheckForRasManagerLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRasManagerLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "2FEBA76BE6F047D09D61C76165DE39B7", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region Roof
        /// <summary>
        /// Base Roof check. RoofM, RoofMSandwichPanels and RoofSip below are independent of it.
        /// </summary>
        public static void CheckForRoofLicense() => CheckForRoofLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "FC3D113B1D58466D85E3EDBC01236341", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SmartConnections
        /// <summary>
        /// Entry for SmartConnections.
        /// </summary>
        public static void CheckForSmartConnectionsLicense() => CheckForSmartConnectionsLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartConnectionsLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "9F6CA13B4D3A49739660BA2539CF1336", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SmartDiffusers
        /// <summary>
        /// Entry for SmartDiffusers.
        /// </summary>
        public static void CheckForSmartDiffusersLicense() => CheckForSmartDiffusersLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDiffusersLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "65A1E58059FA4023AC466E22C3CD3B0E", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SmartDimensions
        /// <summary>
        /// Entry for SmartDimensions.
        /// </summary>
        public static void CheckForSmartDimensionsLicense() => CheckForSmartDimensionsLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDimensionsLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "35803AB4C90748B1A10E1961A2593B90", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SmartFloors
        /// <summary>
        /// Entry for SmartFloors. It is a separate method from the Floor family above.
        /// </summary>
        public static void CheckForSmartFloorsLicense() => CheckForSmartFloorsLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFloorsLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "33E6D58B6A46460190F6C998AC3F72DE", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SmartHangers
        /// <summary>
        /// Entry for SmartHangers. MepHangersNew further down is a separate check.
        /// </summary>
        public static void CheckForSmartHangersLicense() => CheckForSmartHangersLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHangersLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "7409D173CE8746FDA6AD453ED985D5B9", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SmartSelect
        /// <summary>
        /// Entry for SmartSelect.
        /// </summary>
        public static void CheckForSmartSelectLicense() => CheckForSmartSelectLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSelectLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "A8F99339AF12462295D6442861812632", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SmartSheets
        /// <summary>
        /// Entry for SmartSheets.
        /// </summary>
        public static void CheckForSmartSheetsLicense() => CheckForSmartSheetsLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSheetsLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "AC1CB9AEA8DA4BEDA295B547388CEE7D", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SmartSprinklers
        /// <summary>
        /// Entry for SmartSprinklers.
        /// </summary>
        public static void CheckForSmartSprinklersLicense() => CheckForSmartSprinklersLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSprinklersLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "1349C693D07D48CBAE83677D91FF4AA4", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SmartViews
        /// <summary>
        /// Entry for SmartViews. SmartviewsSip below has its own worker and string.
        /// </summary>
        public static void CheckForSmartViewsLicense() => CheckForSmartViewsLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartViewsLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "F652260A263E43608E3C6BC70F4FB09D", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SmartWalls
        /// <summary>
        /// Entry for SmartWalls.
        /// </summary>
        public static void CheckForSmartWallsLicense() => CheckForSmartWallsLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWallsLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "58D55A3E5C624A8584CA2CDA1296E9DF", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SortCope
        /// <summary>
        /// Entry for SortCope.
        /// </summary>
        public static void CheckForSortCopeLicense() => CheckForSortCopeLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortCopeLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "15AA856FE36749D197979142DB9DF347", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SortMark
        /// <summary>
        /// Entry for SortMark.
        /// </summary>
        public static void CheckForSortMarkLicense() => CheckForSortMarkLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortMarkLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "82C909A26DBC4AE188E799F89F43B0BA", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region UValue
        /// <summary>
        /// Entry for UValue.
        /// </summary>
        public static void CheckForUValueLicense() => CheckForUValueLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForUValueLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "7081870F7A0C4ABC95A7195E3BEA4963", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region Wall
        /// <summary>
        /// Base Wall check. The WallM, WallLt, WallSip, WallOak and other wall variants below are
        /// each their own method.
        /// </summary>
        public static void CheckForWallLicense() => CheckForWallLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "C896EB864F824E66ACEBD15984ECF73D", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region WallReinforcement
        /// <summary>
        /// Entry for wall reinforcement.
        /// </summary>
        public static void CheckForWallReinforcementLicense() => CheckForWallReinforcementLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallReinforcementLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "BE91184A126E419785E7FE9E6C24C013", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region RoofPanelLayout
        /// <summary>
        /// Entry for roof panel layout.
        /// </summary>
        public static void CheckForRoofPanelLayoutLicense() => CheckForRoofPanelLayoutLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofPanelLayoutLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "0FBDD58FB71A44A4ADCAB3BF0220C6AD", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region RHeating
        /// <summary>
        /// Entry for RHeating.
        /// </summary>
        public static void CheckForRHeatingLicense() => CheckForRHeatingLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRHeatingLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "4A9CBFB7CAE14E09835C8161313B5F4B", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region Hundegger BVX 2 Paneling Exporter
        /// <summary>
        /// Entry for the second paneling exporter in the BVX group. It is a separate check from the
        /// first BVX exporter.
        /// </summary>
        public static void CheckForHundeggerBvx2PanelingExporterLicense() => CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "3C286458FA774DDDAE6FAF0892162087", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region Randek Exporter
        /// <summary>
        /// Entry for one of two exporters in this group. The Cdt4 variant below uses another
        /// string.
        /// </summary>
        public static void CheckForRandekExporterLicense() => CheckForRandekExporterLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekExporterLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "1FBB1770EFC543969423E18EFBF46187", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region Weinmann Btlx Exporter
        /// <summary>
        /// First of five exporter checks in this group: Btlx, Btl, Btl Clt, Wup and Wup Metal. Each
        /// calls its own worker.
        /// </summary>
        public static void CheckForWeinmannBtlxExporterLicense() => CheckForWeinmannBtlxExporterLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlxExporterLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "DD59C743583D4C90825B85B6C521C204", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region Weinmann Btl Exporter
        /// <summary>
        /// Entry for the Btl exporter.
        /// </summary>
        public static void CheckForWeinmannBtlExporterLicense() => CheckForWeinmannBtlExporterLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlExporterLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "7AD8CFF990254A658CF3A74686EC2759", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region Weinmann Btl Clt Exporter
        /// <summary>
        /// Entry for the Btl Clt exporter.
        /// </summary>
        public static void CheckForWeinmannBtlCltExporterLicense() => CheckForWeinmannBtlCltExporterLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlCltExporterLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "77944BD50FAC4E25B41E292AEAEEC25D", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region Weinmann Wup Exporter
        /// <summary>
        /// Entry for the Wup exporter.
        /// </summary>
        public static void CheckForWeinmannWupExporterLicense() => CheckForWeinmannWupExporterLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupExporterLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "C977439759354958A8855926F4DA0622", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region Weinmann Wup Metal Exporter
        /// <summary>
        /// Entry for the Wup Metal exporter.
        /// </summary>
        public static void CheckForWeinmannWupMetalExporterLicense() => CheckForWeinmannWupMetalExporterLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupMetalExporterLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "AC8210645D524C0B94813C208025B197", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region Randek Cdt4 Exporter
        /// <summary>
        /// Entry for the Cdt4 exporter.
        /// </summary>
        public static void CheckForRandekCdt4ExporterLicense() => CheckForRandekCdt4ExporterLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekCdt4ExporterLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "533AE1EB3267476BADD4FDA0C2CF7CCA", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region Easyframe Exporter
        /// <summary>
        /// Entry for this exporter. Its Ezx variant below is separate.
        /// </summary>
        public static void CheckForEasyframeExporterLicense() => CheckForEasyframeExporterLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeExporterLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "214DBC5E45BC4453827C784D76137BA7", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region Easyframe Ezx Exporter
        /// <summary>
        /// Entry for the Ezx exporter.
        /// </summary>
        public static void CheckForEasyframeEzxExporterLicense() => CheckForEasyframeEzxExporterLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeEzxExporterLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "1BC680A5A7A542E6AD840DD6B1051805", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region Spida Ssf Exporter
        /// <summary>
        /// Entry for the Ssf exporter.
        /// </summary>
        public static void CheckForSpidaSsfExporterLicense() => CheckForSpidaSsfExporterLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSpidaSsfExporterLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "7ABF21C734894187BF36F698CFC77304", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region IN4 Hornet saw
        /// <summary>
        /// Entry for the saw exporter.
        /// </summary>
        public static void CheckForIn4HornetSawLicense() => CheckForIn4HornetSawLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForIn4HornetSawLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "3219CB3534774B37824827DD5851DC46", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region Mitek Ehx Exporter
        /// <summary>
        /// Entry for the Ehx exporter.
        /// </summary>
        public static void CheckForMitekEhxExporterLicense() => CheckForMitekEhxExporterLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMitekEhxExporterLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "67B434794DFA4892888FB978A81E0B25", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region PostBeamFraming
        /// <summary>
        /// Entry for PostBeamFraming.
        /// </summary>
        public static void CheckForPostBeamFramingLicense() => CheckForPostBeamFramingLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPostBeamFramingLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "87A61CE5FFEA4DA7B22423DFAAF5E45B", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region CutOpeningFree
        /// <summary>
        /// Free counterpart of the opening tool check near the top. It has its own worker and
        /// string.
        /// </summary>
        public static void CheckForCutOpeningFreeLicense() => CheckForCutOpeningFreeLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningFreeLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "EF38F90B87EC47DB9204A2697D547B8B", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region FloorM
        /// <summary>
        /// Entry for FloorM.
        /// </summary>
        public static void CheckForFloorMLicense() => CheckForFloorMLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorMLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "4E6BB6DB117543549EC795D3EA1BA07E", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region FloorC
        /// <summary>
        /// Entry for FloorC.
        /// </summary>
        public static void CheckForFloorCLicense() => CheckForFloorCLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorCLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "49494BCBC3DE413997086A0011B2321D", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region FloorLt
        /// <summary>
        /// Entry for FloorLt.
        /// </summary>
        public static void CheckForFloorLtLicense() => CheckForFloorLtLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLtLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "FE573237D4E547BB86B2842D0AA9CF25", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region FloorSip
        /// <summary>
        /// Entry for FloorSip.
        /// </summary>
        public static void CheckForFloorSipLicense() => CheckForFloorSipLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorSipLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "8FAB3EF84DC4453F9A4CE4D0E90DEFE8", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region RoofM
        /// <summary>
        /// Entry for RoofM.
        /// </summary>
        public static void CheckForRoofMLicense() => CheckForRoofMLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "BEB6A2D7F2C844F6B6336008A9713B8C", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region RoofMSandwichPanels
        /// <summary>
        /// Entry for RoofMSandwichPanels. It is independent of the RoofM check just above.
        /// </summary>
        public static void CheckForRoofMSandwichPanelsLicense() => CheckForRoofMSandwichPanelsLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMSandwichPanelsLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "469E6B1EB31E4FBDAF666D6ADBAE2E4E", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region RoofSip
        /// <summary>
        /// Entry for RoofSip.
        /// </summary>
        public static void CheckForRoofSipLicense() => CheckForRoofSipLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofSipLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "ED2375BCD92A4D59AD12A78DB9A06A44", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SmartBrowserFree
        /// <summary>
        /// Entry for SmartBrowserFree.
        /// </summary>
        public static void CheckForSmartBrowserFreeLicense() => CheckForSmartBrowserFreeLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserFreeLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "E86F8BCF82C64037B74C5D47900B79B4", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SmartBrowserPower
        /// <summary>
        /// Entry for SmartBrowserPower.
        /// </summary>
        public static void CheckForSmartBrowserPowerLicense() => CheckForSmartBrowserPowerLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserPowerLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "8C8A7A639E334EF58E58FB45DB5C6013", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SmartBrowserPro
        /// <summary>
        /// Entry for SmartBrowserPro.
        /// </summary>
        public static void CheckForSmartBrowserProLicense() => CheckForSmartBrowserProLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserProLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "88643EC276FD4F33935E2881A411EBBA", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SmartBrowserSimple
        /// <summary>
        /// Entry for SmartBrowserSimple.
        /// </summary>
        public static void CheckForSmartBrowserSimpleLicense() => CheckForSmartBrowserSimpleLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserSimpleLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "28B328B2265946139D80FAC828531233", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region LibraryManager
        /// <summary>
        /// Entry for LibraryManager.
        /// </summary>
        public static void CheckForLibraryManagerLicense() => CheckForLibraryManagerLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForLibraryManagerLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "A623B8CCD6C9439A88644816245D3BAF", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region MepHangersNew
        /// <summary>
        /// Entry for MepHangersNew.
        /// </summary>
        public static void CheckForMepHangersNewLicense() => CheckForMepHangersNewLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMepHangersNewLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "836AD95FB3934268AA1266820AB551EA", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SmartviewsSip
        /// <summary>
        /// Entry for SmartviewsSip.
        /// </summary>
        public static void CheckForSmartviewsSipLicense() => CheckForSmartviewsSipLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartviewsSipLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "5D615223E9354B64924C8F5ED5D6E153", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region WallM
        /// <summary>
        /// Entry for WallM.
        /// </summary>
        public static void CheckForWallMLicense() => CheckForWallMLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "3E10D0681ADA42B8AD2DBC59A93F631E", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region WallLt
        /// <summary>
        /// Entry for WallLt.
        /// </summary>
        public static void CheckForWallLtLicense() => CheckForWallLtLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLtLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "ADC3A431A3B64B878FE635DFFEC334A8", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region WallMRockzero
        /// <summary>
        /// Entry for WallMRockzero.
        /// </summary>
        public static void CheckForWallMRockzeroLicense() => CheckForWallMRockzeroLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMRockzeroLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "424E28D0B7194C30835AC84267FA0593", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region WallMSandwichPanels
        /// <summary>
        /// Entry for WallMSandwichPanels.
        /// </summary>
        public static void CheckForWallMSandwichPanelsLicense() => CheckForWallMSandwichPanelsLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMSandwichPanelsLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "8B6B8D2AA29444889676DEC4C3CFB4E4", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region WallSip
        /// <summary>
        /// Entry for WallSip.
        /// </summary>
        public static void CheckForWallSipLicense() => CheckForWallSipLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallSipLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "D54CBD17035C40898F6951179DBEE6D7", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region WallOak
        /// <summary>
        /// Entry for WallOak.
        /// </summary>
        public static void CheckForWallOakLicense() => CheckForWallOakLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallOakLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "79C27D9D408A4A6D92B02939AAB2CA3E", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region WallMCurtainWalls
        /// <summary>
        /// Entry for WallMCurtainWalls.
        /// </summary>
        public static void CheckForWallMCurtainWallsLicense() => CheckForWallMCurtainWallsLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMCurtainWallsLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "41CF07CE26FC49429BB04254E40FF513", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region WallMVentilated
        /// <summary>
        /// Entry for WallMVentilated.
        /// </summary>
        public static void CheckForWallMVentilatedLicense() => CheckForWallMVentilatedLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMVentilatedLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "0E214762F8F24891A71E029CD8AABB4F", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region TrussRt
        /// <summary>
        /// First of three truss checks: TrussRt, TrussM and TrussLt. Each calls its own worker.
        /// </summary>
        public static void CheckForTrussRtLicense() => CheckForTrussRtLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussRtLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "6FDA485E95874579846069BD54811D42", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region TrussM
        /// <summary>
        /// Entry for TrussM.
        /// </summary>
        public static void CheckForTrussMLicense() => CheckForTrussMLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussMLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "5288B1B7A4AE44DD9CA15B3CB7FE27C8", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region TrussLt
        /// <summary>
        /// Entry for TrussLt.
        /// </summary>
        public static void CheckForTrussLtLicense() => CheckForTrussLtLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussLtLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "84C3D7C6A1FF4F9AA489399BEDA5C278", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region Rafter
        /// <summary>
        /// Base Rafter check. RafterM below is a separate method.
        /// </summary>
        public static void CheckForRafterLicense() => CheckForRafterLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "A4D008C622B54372ABBD72D7DE2389FE", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region RafterM
        /// <summary>
        /// Entry for RafterM.
        /// </summary>
        public static void CheckForRafterMLicense() => CheckForRafterMLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterMLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "C90E886FE92F48ECA25A8D5BE609274B", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SmartCode
        /// <summary>
        /// Entry for SmartCode.
        /// </summary>
        public static void CheckForSmartCodeLicense() => CheckForSmartCodeLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCodeLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "F69B4288E3E54557BF2081BDAA8F18EE", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SmartCoordinates
        /// <summary>
        /// Entry for SmartCoordinates.
        /// </summary>
        public static void CheckForSmartCoordinatesLicense() => CheckForSmartCoordinatesLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCoordinatesLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "142D187C98484088B060826082CC4B81", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SmartFilter
        /// <summary>
        /// Entry for SmartFilter.
        /// </summary>
        public static void CheckForSmartFilterLicense() => CheckForSmartFilterLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFilterLicenseWithoutProxy()
        {
            // Same call shape.
            ExecutionServices.ExecuteMethod(null, "A476B96F3D2C45DB8B4E4A1E84935D6C", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion

        #region SmartReview
        /// <summary>
        /// Entry for SmartReview, the last feature check in the class.
        /// </summary>
        public static void CheckForSmartReviewLicense() => CheckForSmartReviewLicenseWithoutProxy();

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartReviewLicenseWithoutProxy()
        {
            // Same call shape as every worker above.
            ExecutionServices.ExecuteMethod(null, "5A3692064EF543CE8501A9DEE20C5597", "6A572F7E541371CE02EDB0686422B319", new object[0], null, null);
        }
        #endregion





        #region Common Licensing Methods

        /// <summary>
        /// Runs a tool body behind the license gate. A null delegate returns at once without
        /// calling VerifyStores; otherwise VerifyStores runs and then the delegate. A
        /// NotLicensedException or LicenseProxyException thrown anywhere inside the delegate,
        /// including from a CheckFor call it makes, becomes a warning box. Every other exception
        /// goes to ExceptionHandler.Show, so none reaches the caller.
        /// </summary>
        public static void LaunchProtectedTool(Action startMethod)
        {
            try
            {
                // Null means there is nothing to launch, not an error, so no message is shown.
                if (startMethod == null)
                    return;
                // Runs before the delegate, so any check inside it comes after the store calls.
                // VerifyStores swallows its own failures, so this line never ends the launch.
                VerifyStores();
                // Work the delegate finishes before a failing check is not undone. The catch
                // blocks only report the exception.
                startMethod.Invoke();
            }
            catch (LicenseProxyException)
            {
                // Both license exceptions show the same warning text. After the box, the method
                // returns normally.
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Warning, true, false);
            }
            catch (NotLicensedException)
            {
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Warning, true, false);
            }
            catch (Exception exception2)
            {
                // Any other failure, such as an error in the tool's own code, is shown through
                // ExceptionHandler.Show instead of the license warning.
                ExceptionHandler.Show(exception2);
            }
        }

        /// <summary>
        /// Same gate as LaunchProtectedTool, but for a delegate that returns a result. It returns
        /// the delegate's value when the delegate completes. It returns false for a null delegate,
        /// for either license exception and for any other exception, so false cannot tell a refused
        /// license from a tool that returned false or failed. For example, a delegate that calls
        /// CheckForRoofLicense and then returns true yields true only if that check returns
        /// normally.
        /// </summary>
        public static bool LaunchProtectedToolFunction(Func<bool> startMethod)
        {
            try
            {

                // A null delegate gives false without calling VerifyStores or showing any message.
                if (startMethod == null)
                    return false;
                VerifyStores();
                // The delegate's own result is passed through unchanged.
                return startMethod.Invoke();
            }
            catch (LicenseProxyException)
            {
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Warning, true, false);
            }
            catch (NotLicensedException)
            {
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Warning, true, false);
            }
            catch (Exception exception2)
            {
                ExceptionHandler.Show(exception2);
            }
            // Reached only after one of the catch blocks has run.
            return false;
        }

        /// <summary>
        /// Tells whether a check passes without running a tool: it returns true only when
        /// checkLicence returns normally after VerifyStores. A null delegate gives false with no
        /// message. Either license exception gives false after the warning box, so failure has a
        /// visible side effect. There is no general catch, so other exceptions propagate. For
        /// example, IsSpLicenceValid(Licenses.CheckForRoofLicense) is true if the ExecuteMethod
        /// call inside CheckForRoofLicenseWithoutProxy returns, and false with a warning if it
        /// throws NotLicensedException.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkLicence)
        {
            try
            {
                if (checkLicence == null)
                    return false;
                VerifyStores();
                checkLicence.Invoke();
                // Reached only when checkLicence returned without throwing.
                return true;
            }
            catch (LicenseProxyException)
            {
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Warning, true, false);
            }
            catch (NotLicensedException)
            {
                MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Warning, true, false);
            }
            // Reached only after one of the two license catch blocks has shown its warning.
            return false;
        }

        /// <summary>
        /// Prepares the SpAgent stores before a gated call. It calls VerifyStoresInitialized first,
        /// then Acquire with a selector that ignores its argument and returns no names. If the
        /// first call throws, Acquire is skipped. The empty catch discards any exception from
        /// either call, so all three launch helpers go on to invoke their delegate, and only the
        /// check inside can refuse.
        /// </summary>
        private static void VerifyStores()
        {
            try
            {
                SpAgent.Configuration.VerifyStoresInitialized();
                // Array.Empty<string>() returns a shared zero-length array, so the selector
                // allocates nothing per call.
                SpAgent.Distributed.Acquire(x => Array.Empty<string>());
            }
            catch { }
        }

        #endregion

        #region To check with Proxy
        private static void CheckForLicenseWithProxy(string featureName)
        {
        }

        /// <summary>
        /// Private exception with no members. LaunchProtectedTool, LaunchProtectedToolFunction and
        /// IsSpLicenceValid each catch it beside NotLicensedException and show the same warning.
        /// </summary>
        private class LicenseProxyException : Exception { }

        #endregion

    }
}
