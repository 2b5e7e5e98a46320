/*
 * Builds the view-model that configures the settings tree of the framing dialog. For each tree
 * node it holds a caption, a tree icon (a WPF pack URI), a preview image key and a visibility
 * flag. Static factories produce one layout per frame host and configuration type. They are
 * layered: Log is built on the wall layout, Siding on Log, and VerticalSiding and Batten on
 * Siding, with each layer overriding what came before. SetTo then pushes the chosen layout onto
 * the real tab nodes by matching their TAG strings. SetTabNames and GetPreviewImage derive tab
 * captions and preview keys from the stored Ct and Ft.
 */
using System;
using System.Linq;
using System.Text;
using Autodesk.Revit.DB.Structure;
using EvdeLin.Revit.FramingExtensions4D.Classes.DataClasses;
using EvdeLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using Config = EvdeLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using GlobalState = EvdeLin.Revit.FramingExtensions4D.GLOBAL_STATE;
using globalSettings = EvdeLin.Revit.FramingExtensions4D.GLOBAL_SETTINGS;
namespace EvdeLin.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one TreeNodeInfoVM per tree entry, plus the frame host type and configuration type
    /// that GetPreviewImage and SetTabNames use to pick prefixes and names.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Frame host of this layout. The constructors and factories overwrite it. Only an instance
        /// that is never assigned keeps FloorFrame.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// Configuration type used to choose preview prefixes and tab names. It is never set by the
        /// wall path of the two-argument constructor, so there it keeps the enum's default value
        /// until a factory assigns it.
        /// </summary>
        private Config.ConfigurationType ct;
        /// <summary>
        /// These are instance field initializers, so every new TreeNodesInfoVM gets its own node
        /// objects. A factory can mutate them without affecting other instances. The captions are
        /// looked up through FramingLocalizationUtils when the object is created, not later.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""), "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");
        /// <summary>
        /// The literal caption here is always replaced in the parameterless constructor by a
        /// frame-host-specific caption.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""), "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "OpeningFrame");
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""), "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");
        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""), "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionLConnection", ""), "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");
        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionTConnection", ""), "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""), "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");
        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""), "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""), "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");
        /// <summary>
        /// The two nogging nodes start with the same tree icon. The constructor's steel and
        /// non-wall branches and the factories later give them different icons.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionNogging1", ""), "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionNogging2", ""), "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");
        /// <summary>
        /// Several nodes from here down share the same third argument. The tab lookup in
        /// SetTo(collection) does not use it; that method matches on fixed tag strings instead.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""), "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""), "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""), "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");
        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""), "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnStud", ""), "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""), "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""), "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionBracing", ""), "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");
        /// <summary>
        /// Plain backing-field property. SetTo(TreeNodesInfoVM) copies it together with Ct.
        /// </summary>
        public FrameHostType Ft { get { return _ft; } set { _ft = value; } }
        /// <summary>
        /// Written by the factories and copied by SetTo. GetPreviewImage and SetTabNames read it to
        /// choose the image prefix and the localized tab names.
        /// </summary>
        public Config.ConfigurationType Ct
        {
            get
            {
                return ct;
            }

            set
            {
                ct = value;
            }
        }

        /// <summary>
        /// Each node property has a public setter so that SetTo(TreeNodesInfoVM) can swap whole
        /// node objects into another instance. After that swap, both instances refer to the same
        /// node objects.
        /// </summary>
        public TreeNodeInfoVM CommonSettings
        {
            get
            {
                return _commonSettings;
            }

            set
            {
                _commonSettings = value;
            }
        }

        public TreeNodeInfoVM WallFraming
        {
            get
            {
                return _wallFraming;
            }

            set
            {
                _wallFraming = value;
            }
        }

        public TreeNodeInfoVM WindowFraming
        {
            get
            {
                return _windowFraming;
            }

            set
            {
                _windowFraming = value;
            }
        }

        public TreeNodeInfoVM DoorFraming
        {
            get
            {
                return _doorFraming;
            }

            set
            {
                _doorFraming = value;
            }
        }

        public TreeNodeInfoVM OpeningFraming
        {
            get
            {
                return _openingFraming;
            }

            set
            {
                _openingFraming = value;
            }
        }

        public TreeNodeInfoVM LConnection
        {
            get
            {
                return _lConnection;
            }

            set
            {
                _lConnection = value;
            }
        }

        public TreeNodeInfoVM TConnection
        {
            get
            {
                return _tConnection;
            }

            set
            {
                _tConnection = value;
            }
        }

        public TreeNodeInfoVM FConnection
        {
            get
            {
                return _fConnection;
            }

            set
            {
                _fConnection = value;
            }
        }

        public TreeNodeInfoVM VConnection
        {
            get
            {
                return _vConnection;
            }

            set
            {
                _vConnection = value;
            }
        }

        public TreeNodeInfoVM Ridge
        {
            get
            {
                return _ridge;
            }

            set
            {
                _ridge = value;
            }
        }

        public TreeNodeInfoVM Nogging
        {
            get
            {
                return _nogging;
            }

            set
            {
                _nogging = value;
            }
        }

        public TreeNodeInfoVM Nogging2
        {
            get
            {
                return _nogging2;
            }

            set
            {
                _nogging2 = value;
            }
        }

        public TreeNodeInfoVM VerticalNogging
        {
            get
            {
                return _verticalNogging;
            }

            set
            {
                _verticalNogging = value;
            }
        }

        public TreeNodeInfoVM CutOpenings
        {
            get
            {
                return _cutOpenings;
            }

            set
            {
                _cutOpenings = value;
            }
        }

        public TreeNodeInfoVM HorAdditionalElements
        {
            get
            {
                return _horAdditionalElements;
            }

            set
            {
                _horAdditionalElements = value;
            }
        }

        public TreeNodeInfoVM VertHolesElements
        {
            get
            {
                return _vertHolesElements;
            }

            set
            {
                _vertHolesElements = value;
            }
        }

        public TreeNodeInfoVM DetailsOnStud
        {
            get
            {
                return _detailsOnStud;
            }

            set
            {
                _detailsOnStud = value;
            }
        }

        public TreeNodeInfoVM DetailsOnHorElements
        {
            get
            {
                return _detailsOnHorElements;
            }

            set
            {
                _detailsOnHorElements = value;
            }
        }

        public TreeNodeInfoVM VerAdditionalElements
        {
            get
            {
                return _verAdditionalElements;
            }

            set
            {
                _verAdditionalElements = value;
            }
        }

        public TreeNodeInfoVM Brace
        {
            get
            {
                return _brace;
            }

            set
            {
                _brace = value;
            }
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the wall captions exist before any floor or
        /// roof layout is copied in. For non-wall hosts, the nodes are then replaced by those of a
        /// freshly built floor or roof layout. Material-specific icons are applied after that
        /// replacement, so they land on the adopted nodes.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            Ft = ft;
            // For WallFrame the nodes from the field initializers stay as they are, and Ct is not
            // assigned here.
            if (ft != FrameHostType.WallFrame)
            {
                if (ft == FrameHostType.RoofFrame)
                {
                    // Builds a separate roof layout and copies its Ct, Ft and node references into
                    // this instance. The temporary instance is then dropped.
                    GetRoofInfo().SetTo(this);
                }
                else
                {
                    // Any host that is neither WallFrame nor RoofFrame takes the floor layout.
                    // That layout also sets Ft to FloorFrame, overwriting the value assigned just
                    // above.
                    GetFloorInfo().SetTo(this);
                }
            }
            // Steel switches both nogging nodes to the bridging icon and sets the first node's
            // preview key to "Bridging". For non-wall hosts the icons are overwritten again below,
            // but the TAG and preview changes remain.
            if (mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";

                _nogging2.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
            }
            // Runs for every material and host. Nogging2's preview key is therefore "Bridging"
            // after construction, even when GetFloorInfo or GetRoofInfo had already prefixed it
            // with "Floor" or "Roof".
            _nogging2.PreviewResourceImage = "Bridging";

            // Applied last, so for floor and roof hosts these icons win over both the steel icons
            // and the ones copied from GetFloorInfo or GetRoofInfo.
            if (ft != FrameHostType.WallFrame)
            {
                // The enum member name becomes the folder name. For example, FloorFrame gives
                // "...\\Tree\\FloorFrame\\Noging.png", and RoofFrame gives
                // "...\\Tree\\RoofFrame\\ContinuousNoging.png" for the second node.
                string s = ft.ToString();
                _nogging.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "\\Noging.png";

                _nogging2.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "\\ContinuousNoging.png";
            }
            
        }

        /// <summary>
        /// Tree information for Wall framing.
        /// </summary>
        public TreeNodesInfoVM() :base()
        {
            // The caption joins the global frame-host string, a space and the localized "Framing"
            // word. It depends on GLOBAL_STATE at construction time, not on any ft argument passed
            // to the other constructor.
            _wallFraming.DisplayName =GLOBAL_STATE.GetFrameHostString()+" "+Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionFraming", "");
            // A global roof state replaces the caption entirely with the roof stud/plate caption.
            if (GlobalState.IsRoof())
            {
                _wallFraming.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
            }
            // Re-applies the connection captions. For FConnection it uses the key
            // "globalCaptionFConnection", which replaces the caption the field initializer took
            // from a different key.
            LConnection.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionLConnection","");
            TConnection.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            FConnection.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionFConnection","");

        }
        /// <summary>
        /// Tree information for Floor framing.
        /// </summary>
        public static TreeNodesInfoVM  GetFloorInfo()
        {
            // Starts from a parameterless instance, so captions reflect global state, and Ft and
            // Ct are then forced to a wood floor.
            TreeNodesInfoVM fInfo = new TreeNodesInfoVM();
            fInfo.Ft = FrameHostType.FloorFrame;
            // Wood here is what makes GetPreviewImage use the "Floor" prefix for this layout.
            fInfo.Ct = Config.ConfigurationType.Wood;
            // All tree icons point into the FloorFrame image folder. DetailsOnStud reuses the
            // DetailsOnHorizontal icon, and VerticalNogging reuses ContinuousNoging.
            fInfo.CommonSettings.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            fInfo.WallFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            fInfo.WindowFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            fInfo.DoorFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            fInfo.OpeningFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            fInfo.LConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            fInfo.TConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            fInfo.FConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            fInfo.VConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            fInfo.Ridge.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            fInfo.Nogging.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            fInfo.Nogging2.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            fInfo.VerticalNogging.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            fInfo.Brace.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";

            fInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            fInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            fInfo.CutOpenings.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            fInfo.DetailsOnHorElements.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            fInfo.DetailsOnStud.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            fInfo.VertHolesElements.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";



            // Preview icons
            fInfo.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            
            // Captions for additional studs and the detail and service-hole tabs use the
            // floor-specific localization keys.
            fInfo.VerAdditionalElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");

            fInfo.DetailsOnStud.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            fInfo.DetailsOnHorElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            fInfo.CutOpenings.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            fInfo.VertHolesElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            // Floor trees show the window and ridge nodes and hide door, L, T and V connections.
            // Nodes not listed here keep the visibility they were constructed with.
            fInfo.WindowFraming.IsVisible = true;
            fInfo.DoorFraming.IsVisible = false;
            fInfo.Ridge.IsVisible = true;
            fInfo.LConnection.IsVisible = false;
            fInfo.TConnection.IsVisible = false;
            fInfo.VConnection.IsVisible = false;


            // The ridge node gets the floor caption key.
            fInfo.Ridge.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // Prefixes "Floor" to the preview key each node already holds, so the preview names
            // used by floors are the wall names with a "Floor" prefix.
            string s = "Floor";
            fInfo.WallFraming.PreviewResourceImage = s + fInfo.WallFraming.PreviewResourceImage;
            fInfo.WindowFraming.PreviewResourceImage = s + fInfo.WindowFraming.PreviewResourceImage;
            fInfo.DoorFraming.PreviewResourceImage = s + fInfo.DoorFraming.PreviewResourceImage;
            fInfo.OpeningFraming.PreviewResourceImage = s + fInfo.OpeningFraming.PreviewResourceImage;
            fInfo.LConnection.PreviewResourceImage = s + fInfo.LConnection.PreviewResourceImage;
            fInfo.TConnection.PreviewResourceImage = s + fInfo.TConnection.PreviewResourceImage;
            fInfo.FConnection.PreviewResourceImage = s + fInfo.FConnection.PreviewResourceImage;
            fInfo.VConnection.PreviewResourceImage = s + fInfo.VConnection.PreviewResourceImage;
            fInfo.Ridge.PreviewResourceImage = s + fInfo.Ridge.PreviewResourceImage;
            fInfo.Nogging.PreviewResourceImage = s + fInfo.Nogging.PreviewResourceImage;
            fInfo.Nogging2.PreviewResourceImage = s + fInfo.Nogging2.PreviewResourceImage;
            fInfo.VerticalNogging.PreviewResourceImage = s + fInfo.VerticalNogging.PreviewResourceImage;
            // Brace is the one node whose preview key is not prefixed; it keeps its unprefixed
            // value.
            fInfo.Brace.PreviewResourceImage = fInfo.Brace.PreviewResourceImage;
            return fInfo;
        }
        /// <summary>
        /// Tree information for Roof framing.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            // Same layout as GetFloorInfo, with the RoofFrame image folder and a "Roof" preview
            // prefix.
            TreeNodesInfoVM fInfo = new TreeNodesInfoVM();
            fInfo.Ft = FrameHostType.RoofFrame;
            // Still Wood, so GetPreviewImage later treats this layout like any non-wall wood frame
            // and uses the "Floor" prefix there.
            fInfo.Ct = Config.ConfigurationType.Wood;
            fInfo.CommonSettings.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            fInfo.WallFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            fInfo.WindowFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            fInfo.DoorFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            fInfo.OpeningFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            fInfo.LConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            fInfo.TConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            fInfo.FConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            fInfo.VConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            fInfo.Ridge.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            fInfo.Nogging.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            fInfo.Nogging2.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            fInfo.VerticalNogging.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            fInfo.Brace.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";

            fInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            fInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            fInfo.CutOpenings.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            fInfo.DetailsOnHorElements.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            fInfo.DetailsOnStud.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            fInfo.VertHolesElements.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";

            // Preview icons
            fInfo.CommonSettings.PreviewResourceImage = "RoofWallFrame";

            fInfo.VerAdditionalElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");

            // Roof trees reuse the floor caption keys for details, service holes and the ridge.
            fInfo.DetailsOnStud.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            fInfo.DetailsOnHorElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            fInfo.CutOpenings.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            fInfo.VertHolesElements.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            // Visibility matches the floor layout: window and ridge shown, door and L/T/V
            // connections hidden.
            fInfo.WindowFraming.IsVisible = true;
            fInfo.DoorFraming.IsVisible = false;
            fInfo.Ridge.IsVisible = true;
            fInfo.LConnection.IsVisible = false;
            fInfo.TConnection.IsVisible = false;
            fInfo.VConnection.IsVisible = false;
            fInfo.Ridge.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // The prefix is "Roof" only for the preview keys stored on the nodes. GetPreviewImage
            // builds its own prefix from Ct and Ft.
            string s = "Roof";
            fInfo.WallFraming.PreviewResourceImage = s + fInfo.WallFraming.PreviewResourceImage;
            fInfo.WindowFraming.PreviewResourceImage = s + fInfo.WindowFraming.PreviewResourceImage;
            fInfo.DoorFraming.PreviewResourceImage = s + fInfo.DoorFraming.PreviewResourceImage;
            fInfo.OpeningFraming.PreviewResourceImage = s + fInfo.OpeningFraming.PreviewResourceImage;
            fInfo.LConnection.PreviewResourceImage = s + fInfo.LConnection.PreviewResourceImage;
            fInfo.TConnection.PreviewResourceImage = s + fInfo.TConnection.PreviewResourceImage;
            fInfo.FConnection.PreviewResourceImage = s + fInfo.FConnection.PreviewResourceImage;
            fInfo.VConnection.PreviewResourceImage = s + fInfo.VConnection.PreviewResourceImage;
            fInfo.Ridge.PreviewResourceImage = s + fInfo.Ridge.PreviewResourceImage;
            fInfo.Nogging.PreviewResourceImage = s + fInfo.Nogging.PreviewResourceImage;
            fInfo.Nogging2.PreviewResourceImage = s + fInfo.Nogging2.PreviewResourceImage;
            fInfo.VerticalNogging.PreviewResourceImage = s + fInfo.VerticalNogging.PreviewResourceImage;
            // As in the floor layout, Brace keeps its unprefixed preview key.
            fInfo.Brace.PreviewResourceImage = fInfo.Brace.PreviewResourceImage;
            return fInfo;
        }
        /// <summary>
        /// Tree information for Log framing.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // Always builds on a wood wall layout. Ct is therefore unset by the constructor and is
            // assigned right after.
            TreeNodesInfoVM fInfo = new TreeNodesInfoVM(FrameHostType.WallFrame,StructuralMaterialType.Wood);
            // WoodLog makes GetPreviewImage use the "Log" prefix.
            fInfo.Ct = Config.ConfigurationType.WoodLog;
            fInfo.CommonSettings.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            // Preview icons
            fInfo.CommonSettings.PreviewResourceImage = "LogWallFrame";
            fInfo.WallFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            fInfo.WindowFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            // Most log nodes share the "LogOpeningFrame" preview key. Door and connection keys are
            // reassigned further down.
            fInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            fInfo.DoorFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            fInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            fInfo.OpeningFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            fInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            fInfo.LConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            fInfo.TConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            fInfo.FConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            fInfo.VConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            fInfo.Ridge.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            // The two nogging nodes and the vertical nogging node all use the log opening preview.
            // Their tree icons come from the Log folder.
            fInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
            fInfo.Nogging.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            fInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            fInfo.Nogging2.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            fInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            fInfo.VerticalNogging.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // Literal caption, not localized. GetSidingInfo replaces it with a localized one.
            fInfo.Nogging.DisplayName = "Wood Log";
            fInfo.Brace.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            
            // Log trees hide brace, ridge, service holes and detail tabs, and show all four
            // connection types plus the additional horizontal and vertical elements.
            fInfo.Brace.IsVisible = false;
            fInfo.Ridge.IsVisible = false;
            fInfo.LConnection.IsVisible = true;
            fInfo.TConnection.IsVisible = true;
            fInfo.VConnection.IsVisible = true;
            fInfo.FConnection.IsVisible = true;
            fInfo.CutOpenings.IsVisible = false;
            fInfo.HorAdditionalElements.IsVisible = true;
            fInfo.DetailsOnStud.IsVisible = false;
            fInfo.VerAdditionalElements.IsVisible = true;
            fInfo.VertHolesElements.IsVisible = false;
            fInfo.DetailsOnHorElements.IsVisible = false;
            // This door preview key replaces the "LogOpeningFrame" set above; it is the value the
            // log layout ends with.
            fInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            fInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
            fInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
            fInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
            fInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // Nogging2's final icon is the generic tree Noging image rather than the Log one
            // assigned earlier.
            fInfo.Nogging2.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            return fInfo;
        }
        /// <summary>
        /// Tree information for Nailer framing.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Config.ConfigurationType cf)
        {
            // Starts from a wood wall layout and takes the configuration type from the caller
            // instead of fixing it.
            TreeNodesInfoVM fInfo = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Wood);
            // Whatever cf is passed decides GetPreviewImage's prefix. Only VerticalSiding,
            // WoodLog, Siding, Batting and Wood get a prefix there, and Wood only for non-wall
            // hosts.
            fInfo.Ct = cf;
            // Tree icons come from the Nail folder. Preview keys are left as the wall constructor
            // set them, except CommonSettings.
            fInfo.CommonSettings.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            // Preview icons
            fInfo.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            fInfo.WallFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            fInfo.WindowFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            fInfo.DoorFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            fInfo.OpeningFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            fInfo.LConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            fInfo.TConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            fInfo.FConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            fInfo.VConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            fInfo.Ridge.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            fInfo.Nogging.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            fInfo.Nogging2.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            fInfo.VerticalNogging.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            fInfo.Brace.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";

            // Brace is hidden. The first nogging node follows the concrete-tool check, and the
            // second is always shown.
            fInfo.Brace.IsVisible = false;
            // Shown unless the concrete tool is active and OPEN_ALL_TREE is off, as computed by
            // IsConcreteVisible.
            fInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(fInfo.Ct);
            fInfo.Nogging2.IsVisible = true;
            fInfo.TConnection.IsVisible = false;
            fInfo.DetailsOnStud.IsVisible = false;
            fInfo.CutOpenings.IsVisible = false;
            fInfo.HorAdditionalElements.IsVisible = true;
            fInfo.VerAdditionalElements.IsVisible = true;
            fInfo.VertHolesElements.IsVisible = false;
            fInfo.DetailsOnHorElements.IsVisible = false;
            // This later assignment is the one that counts, so the T connection ends up visible in
            // nailer trees.
            fInfo.TConnection.IsVisible = true;
            return fInfo;
        }

        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            // Takes the whole siding layout, including its wall or floor/roof branch, and then
            // overrides the configuration type and a set of preview keys.
            TreeNodesInfoVM fInfo = GetSidingInfo(ft);
            // VerticalSiding switches GetPreviewImage to the "VerticalSiding" prefix.
            fInfo.Ct = Config.ConfigurationType.VerticalSiding;

            fInfo.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            fInfo.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            fInfo.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            fInfo.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            fInfo.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            // Door previews use the vertical-siding bottom-plate-cut key, while the opening and
            // connection nodes share the vertical-siding opening key.
            fInfo.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            fInfo.Nogging2.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            fInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
            fInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            // VerticalNogging's icon is assigned twice; the VerticalNoging image on the next line
            // is the one that remains.
            fInfo.VerticalNogging.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            fInfo.VerticalNogging.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            // The CommonSettings icon is replaced with the vertical nogging image, overriding the
            // folder-specific one GetSidingInfo chose.
            fInfo.CommonSettings.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return fInfo;
        }

        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            // Builds on the log layout, so every log setting applies unless it is overridden
            // below.
            TreeNodesInfoVM fInfo = GetLogInfo(ft);
            // Siding still maps to the "Log" prefix in GetPreviewImage.
            fInfo.Ct = Config.ConfigurationType.Siding;

            fInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // Unlike the other lookups, this call passes "Flooring" as the second argument instead
            // of an empty string.
            fInfo.Nogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Flooring");
            fInfo.VerticalNogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");
            // The ft passed in only matters here. Floor and roof hosts get flooring icons and
            // captions, and wall hosts get siding previews.
            if (ft != FrameHostType.WallFrame)
            // Preview icons
            {
                // RoofFrame selects "Roof". Every other non-wall host uses "Floor".
                string s = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    s = "Roof";
                }
                // Icons come from s + "_Flooring". For example, a roof host gives
                // "...\\Tree\\Roof_Flooring\\Common_Settings.png".
                fInfo.CommonSettings.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Flooring\\Common_Settings.png";
                // CommonSettings' preview is set to "FlooringWallFrame" here and set to the same
                // value again below.
                fInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                fInfo.WallFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Flooring\\Wall_Framing.png";
                fInfo.WindowFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Flooring\\Window_Framing.png";
                fInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                fInfo.DoorFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Flooring\\Door_Framing.png";
                fInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                fInfo.OpeningFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Flooring\\Opening_Framing.png";
                fInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                fInfo.LConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Flooring\\L_Connections.png";
                fInfo.TConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Flooring\\T_Connections.png";
                fInfo.FConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Flooring\\Free_End_Connection.png";
                fInfo.VConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Flooring\\V_Connections.png";
                fInfo.Ridge.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Flooring\\Ridge.png";
                // Both nogging nodes use the flooring Common_Settings icon and the log opening
                // preview. VerticalNogging uses the FLFlooring icon.
                fInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
                fInfo.Nogging.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Flooring\\Common_Settings.png";
                fInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                fInfo.Nogging2.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Flooring\\Common_Settings.png";
                fInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                fInfo.VerticalNogging.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Flooring\\FLFlooring.png";
                fInfo.Nogging2.DisplayName = "Flooring";

                fInfo.Brace.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Flooring\\Bracing.png";
                fInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                fInfo.WallFraming.IsVisible = true;
                fInfo.WindowFraming.IsVisible = true;
                fInfo.DoorFraming.IsVisible = false;
                fInfo.LConnection.IsVisible = false;
                fInfo.FConnection.IsVisible = true;
                // Ridge visibility here and in the wall branch is recomputed after the if-else
                // with the same call, so the final value is the same.
                fInfo.Ridge.IsVisible = IsRidgeVisible(fInfo.Ct);
                fInfo.VConnection.IsVisible = false;
                fInfo.TConnection.IsVisible = false;
                fInfo.Nogging2.IsVisible = true;
                fInfo.Brace.IsVisible = false;
                fInfo.VerticalNogging.IsVisible = true;
                // The transverse flooring node follows the same concrete-tool rule as ridge and
                // brace.
                fInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(fInfo.Ct);

                // For floor and roof hosts the vertical node gets the longitudinal flooring
                // caption and the first nogging node the transverse caption, replacing the
                // captions set before the branch.
                fInfo.VerticalNogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");

                fInfo.Nogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");
                // Additional elements and cut openings keep the plain s + "Frame" folder icons,
                // for example "...\\Tree\\FloorFrame\\AddVer.png", not the flooring folder.
                fInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "Frame\\AddVer.png";

                fInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "Frame\\AddHor.png";
           
                fInfo.CutOpenings.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "Frame\\CutOpenings.png";
            }
            else
            {
                // Wall siding: VerticalNogging's icon ends as the VerticalNoging image assigned
                // two lines below, and Nogging2 gets the "NoggingNotAlternating" preview.
                fInfo.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                fInfo.VerticalNogging.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                fInfo.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                fInfo.Nogging2.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                fInfo.VerticalNogging.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";

                fInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                fInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
                fInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
                fInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
                fInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";

                // Wall siding shows the L, free-end and T connections; V keeps the visibility the
                // log layout gave it.
                fInfo.LConnection.IsVisible = true;
                fInfo.FConnection.IsVisible = true;
                fInfo.Ridge.IsVisible = IsRidgeVisible(fInfo.Ct);
                fInfo.TConnection.IsVisible = true;
            }
            // Settings shared by both branches, applied last. Cut openings and additional elements
            // are shown, detail and hole tabs are hidden, and ridge and brace follow the
            // concrete-tool rule.
            fInfo.CutOpenings.IsVisible = true;
            fInfo.Ridge.IsVisible = IsRidgeVisible(fInfo.Ct);
            fInfo.HorAdditionalElements.IsVisible = true;
            fInfo.VerAdditionalElements.IsVisible = true;
            // Brace ends up visible in siding trees unless the concrete rule hides it, even though
            // the log layout hid it.
            fInfo.Brace.IsVisible = IsBraceVisible(fInfo.Ct);
            fInfo.DetailsOnStud.IsVisible = false;
            fInfo.VertHolesElements.IsVisible = false;
            fInfo.DetailsOnHorElements.IsVisible = false;
            return fInfo;
        }

        /// <summary>
        /// Returns IsConcreteVisible's result. The configuration type is not consulted, so ridge,
        /// brace and horizontal nogging visibility all follow the same rule.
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
        /// Public so that other code can apply the same visibility rule used for ridge, brace and
        /// horizontal nogging nodes.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            // True when the concrete tool is not active. With the concrete tool active it is true
            // only if OPEN_ALL_TREE is set. For example, concrete tool on and OPEN_ALL_TREE off
            // gives false, so those nodes are hidden.
            return !GlobalState.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            // Builds on the siding layout, so flooring or wall-siding choices made there apply
            // unless overridden here.
            TreeNodesInfoVM fInfo = GetSidingInfo(ft);
            // Batting switches GetPreviewImage to the "Batten" prefix.
            fInfo.Ct = Config.ConfigurationType.Batting;

            fInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            fInfo.Nogging.DisplayName = "Flooring";

            // Every opening, nogging and connection node shares the "BattenOpeningFrame" preview
            // key. The non-wall branch below changes L, T and F to "BattenFreeEnd".
            fInfo.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            fInfo.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            fInfo.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            fInfo.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            fInfo.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            fInfo.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            fInfo.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            fInfo.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            fInfo.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            fInfo.VConnection.PreviewResourceImage = "BattenOpeningFrame";

            // Floor and roof hosts get batten folder icons. Wall hosts get horizontal-nailer icons
            // and captions instead.
            if (ft != FrameHostType.WallFrame)
            // Preview icons
            {
                string s = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    s = "Roof";
                }
                // Icons come from s + "_Batten", for example
                // "...\\Tree\\Floor_Batten\\Wall_Framing.png" for a floor host.
                fInfo.CommonSettings.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Batten\\Common_Settings.png";
                fInfo.WallFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Batten\\Wall_Framing.png";
                fInfo.WindowFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Batten\\Window_Framing.png";
                fInfo.DoorFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Batten\\Door_Framing.png";
                fInfo.OpeningFraming.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Batten\\Opening_Framing.png";
                fInfo.LConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Batten\\L_Connections.png";
                fInfo.TConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Batten\\T_Connections.png";
                fInfo.FConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Batten\\Free_End_Connection.png";
                fInfo.VConnection.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Batten\\V_Connections.png";
                fInfo.Ridge.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Batten\\Ridge.png";
                fInfo.Nogging.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Batten\\Noging.png";
                fInfo.Nogging2.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Batten\\Noging.png";
                // VerticalNogging is the exception and takes its icon from the plain s + "Frame"
                // folder.
                fInfo.VerticalNogging.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "Frame\\ContinuousNoging.png";
                fInfo.Brace.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + s + "_Batten\\Bracing.png";
                fInfo.CommonSettings.PreviewResourceImage = "BattenWallFrame";

                // For floor and roof batten trees the first nogging node gets the literal caption
                // "Batten".
                fInfo.Nogging.DisplayName = "Batten";
                fInfo.LConnection.PreviewResourceImage = "BattenFreeEnd";
                fInfo.TConnection.PreviewResourceImage = "BattenFreeEnd";
                fInfo.FConnection.PreviewResourceImage = "BattenFreeEnd";

                fInfo.WallFraming.IsVisible = true;
                fInfo.LConnection.IsVisible = false;
                fInfo.FConnection.IsVisible = true;
                fInfo.Ridge.IsVisible = IsRidgeVisible(fInfo.Ct);
                fInfo.TConnection.IsVisible = false;
                // Floor and roof batten trees hide the second nogging node and the L and T
                // connections, and show the vertical node and the free-end connection.
                fInfo.Nogging2.IsVisible = false;
                fInfo.VerticalNogging.IsVisible = true;
                
            }
            else
            {
                // Wall batten trees use the Log secondary nogging icon for the vertical node.
                fInfo.VerticalNogging.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                // For walls, both nogging nodes get the localized horizontal nailer captions.
                fInfo.Nogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                fInfo.Nogging2.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");
                fInfo.Nogging.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                fInfo.Nogging.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                fInfo.CommonSettings.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                fInfo.Nogging2.ResourceImage = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";

                // The first nogging node's icon ends as the HorizontalNailer image. CommonSettings
                // shares that icon but has its own preview key.
                fInfo.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                fInfo.LConnection.IsVisible = true;
                fInfo.FConnection.IsVisible = true;
                fInfo.Ridge.IsVisible = IsRidgeVisible(fInfo.Ct);

            }
            
            // Applied after both branches, so the vertical node always gets the vertical nogging
            // caption in batten trees, replacing any caption set by GetSidingInfo.
            fInfo.VerticalNogging.DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");
            

            return fInfo;
        }

        /// <summary>
        /// Copies this layout into another instance by reference. The target's node properties then
        /// point at the same TreeNodeInfoVM objects, so later edits through either instance affect
        /// both.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            // A null target is ignored and nothing is copied.
            if (TreeInfo != null)
            {
                // Ct and Ft are copied first, together with the nodes, so GetPreviewImage and
                // SetTabNames on the target match the copied layout.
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
        /// Pushes each node's caption, icon and visibility onto the first tab whose TAG matches a
        /// fixed string. Each lookup has its own try block, so a failing tag does not stop the ones
        /// after it. If TreeTabs is null, every lookup throws and is swallowed, so no tab changes.
        /// </summary>
        internal void SetTo(Wpf.Extensions.ObservableCollections.ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                // When no tab has the tag, FirstOrDefault returns null, and the private SetTo then
                // does nothing.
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
                // Tabs tagged "Bridging" and "Bridging2" receive the same nodes as "Nogging" and
                // "Nogging2", so either naming of a tab gets the nogging settings.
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
                // The tab tag "VerHoleElements" is the one mapped to the VertHolesElements node.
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
        /// Copies one node onto one real tab. Any exception is swallowed and leaves the tab partly
        /// updated.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                // A null tab means the tag was not found, so nothing is changed.
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    // With OPEN_ALL_TREE set, tab visibility is left as it is, so the layout's
                    // hidden flags do not hide anything.
                    if (!globalSettings.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns a preview image key made of a configuration prefix and a stud-specific suffix.
        /// When the stud type has no specific key, it falls back to the node's stored preview key.
        /// </summary>
        public string GetPreviewImage(string tag, Classes.Mark.StudType studType)
        {
            string s = "";
            // Prefix rules: VerticalSiding gives "VerticalSiding", WoodLog and Siding give "Log",
            // Batting gives "Batten", Wood on a non-wall host gives "Floor". Everything else gets
            // no prefix.
            switch (Ct)
            {
                case Config.ConfigurationType.VerticalSiding:
                    s = "VerticalSiding";
                    break;
                case Config.ConfigurationType.WoodLog:
                // Siding shares the "Log" preview set with WoodLog.
                case Config.ConfigurationType.Siding:
                    s = "Log";
                    break;
                case Config.ConfigurationType.Batting:
                    s = "Batten";
                    break;
                // A wood wall frame keeps the empty prefix, so its keys are the bare names such as
                // "WindowFraming_Header".
                case Config.ConfigurationType.Wood:
                    if (Ft != FrameHostType.WallFrame)
                    {
                        s = "Floor";
                    }
                    break;
                default:
                    break;
            }
            // If anything in the lookup throws, the OpeningFraming node's stored preview key is
            // returned.
            try
            {
                // Opening and window tags share the window key set. Door tags have their own set.
                // Every other tag goes through the generic wall keys.
                switch (tag)
                {
                    case "OpeningFraming":
                    case "WindowFraming":
                        // Example: Ct Batting, tag "WindowFraming", KingStud gives
                        // "BattenWindowFraming_King_Studs". Header and top-support header studs
                        // share the header key.
                        switch (studType)
                        {
                            case Classes.Mark.StudType.TopSupportHeaderStud:
                            case Classes.Mark.StudType.HeaderStud:
                                return s + "WindowFraming_Header";
                            case Classes.Mark.StudType.KingStud:
                                return s + "WindowFraming_King_Studs";
                            case Classes.Mark.StudType.SillStud:
                                return s + "WindowFraming_Sill";
                            case Classes.Mark.StudType.TrimmerStud:
                                return s + "WindowFraming_Trimmer_Studs";
                            case Classes.Mark.StudType.TopTrimmerStud:
                                return s + "WindowFraming_Top_Trimmer_Studs";
                            case Classes.Mark.StudType.BottomCripleStud:
                                return s + "WindowFraming_Bottom_Cripple_Studs";
                            case Classes.Mark.StudType.TopCrippleStud:
                                return s + "WindowFraming_Top_Cripple_Studs";
                            case Classes.Mark.StudType.BottomTrimmerStud:
                                return s + "WindowFraming_Bottom_Trimmer_Studs";
                            default:
                                break;
                        }
                        // For stud types without a window key, the WindowFraming node's stored
                        // preview is used, even when the tag was "OpeningFraming".
                        return WindowFraming.PreviewResourceImage;
                    case "DoorFraming":
                        switch (studType)
                        {
                            
                            case Classes.Mark.StudType.TopSupportHeaderStud:
                            case Classes.Mark.StudType.HeaderStud:
                                return s + "DoorFraming_Header";
                            case Classes.Mark.StudType.KingStud:
                                return s + "DoorFraming_King_Studs";
                            case Classes.Mark.StudType.SillStud:
                                // Door sill studs reuse the window sill key, for example
                                // "FloorWindowFraming_Sill" on a wood floor.
                                return s + "WindowFraming_Sill";
                            case Classes.Mark.StudType.TrimmerStud:
                                return s + "DoorFraming_Trimmer_Studs";
                            case Classes.Mark.StudType.TopTrimmerStud:
                                return s + "DoorFraming_Top_Trimmer_Studs";
                            case Classes.Mark.StudType.TopCrippleStud:
                                return s + "DoorFraming_Top_Cripple_Studs";
                            // Bottom trimmer and bottom cripple studs have no door key and fall
                            // through to the DoorFraming node's stored preview.
                            case Classes.Mark.StudType.BottomTrimmerStud:
                            case Classes.Mark.StudType.BottomCripleStud:
                            default:
                                break;
                        }
                        // Reached for any door stud type not matched above.
                        return DoorFraming.PreviewResourceImage;
                    default:
                        // For other tags the stud type decides the key. Tags change the result
                        // only for bottom plates and nogging studs.
                        switch (studType)
                        {
                            case Classes.Mark.StudType.TopStud:
                                return s + "WallFraming_Top_Plate";
                            case Classes.Mark.StudType.BottomStud:
                                // The tag chooses among the bottom plate variants. For example,
                                // with Ct WoodLog the tag "Bottom_Plate_Cut" gives
                                // "LogWallFraming_Bottom_Plate_Cut", and any other tag gives
                                // "LogWallFraming_Bottom_Plate".
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return s + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return s + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return s + "WallFraming_Bottom_Plate";
                                }
                            // Nogging studs use the tag itself as the suffix. For example, on a
                            // wood floor the tag "Nogging" gives "FloorNogging".
                            case Classes.Mark.StudType.NoggingStud:
                                return s + tag;
                            case Classes.Mark.StudType.VerticalStud:
                                return s + "WallFraming_Vertical_Stud";
                            // Wall-end studs and every unlisted stud type map to the prefixed
                            // "OpeningFrame" key.
                            case Classes.Mark.StudType.WallEndFEnd:
                            default:
                                return s + "OpeningFrame";
                        }
                }
            }
            catch { }
            return OpeningFraming.PreviewResourceImage;
        }
        /// <summary>
        /// Renames the rule-parameter items under each tab using the current Ct and the given
        /// material. Errors are swallowed at the collection, tab and nested levels, so one bad item
        /// does not stop the rest.
        /// </summary>
        public void SetTabNames(Wpf.Extensions.ObservableCollections.ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            // A null collection simply leaves everything as it is.
            try
            {
                if (treeTabs != null)
                {
                    foreach (var tab in treeTabs)
                    {
                        try
                        {
                            // Tabs without providers, and the detail, vertical-hole,
                            // additional-details and horizontal-additional tabs, keep their item
                            // names unchanged.
                            if (tab?.RuleParamProvider != null && tab.TAG != "DetailsOnHorElements" && tab.TAG != "VerHoleElements" && tab.TAG != "DetailsOnStud" && tab.TAG != "AdditionalDetails" && tab.TAG != "HorAdditionalElements")
                            {
                                foreach (var item in tab.RuleParamProvider)
                                {
                                    // Items tagged "CustomDisplayName" are skipped entirely,
                                    // including any nested providers they hold.
                                    if (item.TAG != "CustomDisplayName")
                                    {
                                        // These three tags keep their own names. They are still
                                        // checked below for nested providers.
                                        if (item.TAG != "CustomHeaderSill" && item.TAG != "JoinedOpeningBottomTrimmer" && item.TAG!= "JoinedTrimmerCustomType" )
                                        {
                                            // Falls back to the item's GroupName when no stud-type
                                            // name is available, as GetTabName describes.
                                            var str = GetTabName(Ct, item.TAG, item.GroupName, item.StudsType, mt);
                                            // Nogging info items and nogging blocks get an index
                                            // suffix appended to the derived name. Every other
                                            // item gets the derived name alone.
                                            switch (item)
                                            {
                                                case Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM info:
                                                    // The suffix comes from NoggingInfoVM's static
                                                    // helper applied to the item's Index.
                                                    item.DisplayName = str + Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(info.Index);
                                                    break;
                                                case Classes.DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm block:
                                                    item.DisplayName = str + block.GetIndexString();
                                                    break;
                                                default:
                                                    item.DisplayName = str;
                                                    break;
                                            }
                                        }
                                        // Double-tab opening providers keep further providers
                                        // inside their rule parameters, and those are renamed the
                                        // same way one level down.
                                        if (item is Classes.DataClasses.DefaultConfig.ViewModel.Openings.DoubleTabOpeningRuleParameterProviderBase rp)
                                        {
                                            try
                                            {
                                                foreach (var ruleParameterExtended in rp.RuleParameters)
                                                {
                                                    // Only rule parameters whose value is a collection
                                                    // of providers are walked. Other values are skipped.
                                                    if (ruleParameterExtended.ValueObject is Wpf.Extensions.ObservableCollections.ObservableCollectionEx<IRuleParameterExtendedProvider> nestedProviders && nestedProviders != null)
                                                    {
                                                        foreach (var nestedProvider in nestedProviders)
                                                        {
                                                            // Nested providers skip only the CustomHeaderSill
                                                            // and CustomDisplayName tags. The two joined-trimmer
                                                            // tags are renamed here, unlike at the top level.
                                                            if (nestedProvider != null && nestedProvider.TAG != "CustomHeaderSill" && nestedProvider.TAG != "CustomDisplayName")
                                                            {
                                                                // Uses the same naming and suffix rules as the
                                                                // top-level items.
                                                                var str = GetTabName(Ct, nestedProvider.TAG, nestedProvider.GroupName, nestedProvider.StudsType, mt);
                                                                switch (nestedProvider)
                                                                {
                                                                    case Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM info:
                                                                        nestedProvider.DisplayName = str + Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(info.Index);
                                                                        break;
                                                                    case Classes.DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm block:
                                                                        nestedProvider.DisplayName = str + block.GetIndexString();
                                                                        break;
                                                                    default:
                                                                        nestedProvider.DisplayName = str;
                                                                        break;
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
                        catch { }
                    }
                }
            }
            catch { }
        }



        /// <summary>
        /// Gets a display name from the stud type, configuration, material and tab tag. It returns
        /// defaultValue when the stud type is INVALID, when the lookup returns null or whitespace,
        /// or when the lookup throws.
        /// </summary>
        private string GetTabName(Config.ConfigurationType ct, string tabTag, string defaultValue, Classes.Mark.StudType st,StructuralMaterialType mt)
        {
            try
            {
                // INVALID means no stud-specific name exists, so the lookup is not attempted.
                if (st != Classes.Mark.StudType.INVALID)
                {
                    // The result depends on all four inputs, so the same stud type can be named
                    // differently for a different configuration or material.
                    var dName = Classes.Mark.StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(dName))
                    {
                        return dName;
                    }
                }
            }
            catch { }
            // The caller passes the item's GroupName here, so unresolved items show their group
            // name.
            return defaultValue;
        }
    }
}
