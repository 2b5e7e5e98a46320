/*
 * Base for configuration tree tabs that show a 2D image (TabInnerImage) and a 3D image
 * (TabOutterImage) and swap them while the mouse is over a group caption. Derived tabs set
 * BaseImagePath and BaseImageName, then call SetDefaultImages. Each path is the resolved folder,
 * plus the stem, plus _2D or _3D, plus an optional caption-specific part. The folder is rewritten
 * from the global host type and steel-tool state. MouseEnterCommand loads a caption's images and
 * MouseLeaveCommand restores the defaults.
 */
using EvdeLin.CommonControls.UI.TreeConfiguration.Classes;
using EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using EvdeLin.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Xml.Serialization;
using System.Windows.Input;
using EvdeLin.Wpf.Extensions.Base;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        public int SelectedTypeTabIndex { get; set; }
        /// <summary>
        /// Folder prefix and file stem for the tab images. Both stay empty until a derived
        /// constructor sets them, and they must be set before SetDefaultImages runs.
        /// </summary>
        public string BaseImagePath = "";
        public string BaseImageName = "";

        /// <summary>
        /// Passes null add and remove actions to the base. Derived tabs with parameterless
        /// constructors chain to this one.
        /// </summary>
        public MouseMoveChangeImageTabBase() : base(null, null) { }
        
        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction) { }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab) { }
        /// <summary>
        /// Sets the primary and secondary tab images to their defaults
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        /// <summary>
        /// Example: BaseImageName "CNC_Nailing_Tab1" with parameter "A" gives the folder plus
        /// "CNC_Nailing_Tab1_3D_A.png". A null, empty or whitespace parameter gives the folder plus
        /// "CNC_Nailing_Tab1_3D.png".
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            if(!string.IsNullOrWhiteSpace(parameter))
                
                    TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
               
            else
                
                    TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
        }
        
        /// <summary>
        /// Swaps the default resource prefix inside BaseImagePath for a mode-specific one. Example:
        /// a path ending in Resources\Images\Tabs\CNC\, for a floor host in the steel tool, becomes
        /// Resources\ImagesFloorMetal\Tabs\CNC\. If the prefix is absent, Replace returns the path
        /// unchanged.
        /// </summary>
        private string GetBaseImagePath()
        {
            var defaultPath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";

            // Paths under NonSheathingParts use their own default prefix and target folders, but
            // follow the same floor and steel checks.
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                defaultPath = "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";
                
                // Floor hosts are checked first and choose metal or wood folders. Other hosts
                // change folder only in the steel tool, and otherwise fall through to the
                // unchanged path.
                if (GLOBAL_STATE.FRAME_HOST_TYPE == FrameHostTypeEnum.FLOOR)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                        return BaseImagePath.Replace(defaultPath, "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                    else
                        return BaseImagePath.Replace(defaultPath, "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                }

                if (GLOBAL_STATE.IsSteelTool())
                    return BaseImagePath.Replace(defaultPath, "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
            }
            else
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE == FrameHostTypeEnum.FLOOR)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                        return BaseImagePath.Replace(defaultPath, "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                    else
                        return BaseImagePath.Replace(defaultPath, "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                }

                if (GLOBAL_STATE.IsSteelTool())
                    return BaseImagePath.Replace(defaultPath, "pack://application:,,,/EvdeLin.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
            }

            return BaseImagePath;
        }

        /// <summary>
        /// Uses the same naming as SetSecondaryImage with _2D, for example
        /// "CNC_Nailing_Tab1_2D.png" for a blank parameter.
        /// </summary>
        private void SetPrimaryImage(string parameter)
        {
            if(!string.IsNullOrWhiteSpace(parameter))
                
                    TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
               
            else
                
                    TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
        }
        
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            // Created on first read and then cached. An assigned command replaces it, and
            // assigning null makes the next read build a new one.
            get { return _mouseEnterCommand ?? (_mouseEnterCommand = new RelayCommandWithRS(param => MouseEnter(param))); }
            set { _mouseEnterCommand = value; }
        }
        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get { return _mouseLeaveCommand ?? (_mouseLeaveCommand = new RelayCommandWithRS(param => MouseLeave(param))); }
            set { _mouseLeaveCommand = value; }
        }
        
        private void MouseEnter(object param)
        {
            // Any exception is caught and ignored, so hovering never raises an error. An image set
            // before the failure stays in place.
            try
            {
                // Only a UiGroupCaption parameter changes the images; null or any other type
                // leaves them unchanged.
                if (param != null)
                {
                    var uiGroupCaption = param as UiGroupCaption;
                    if (uiGroupCaption != null)
                    {
                        if (!string.IsNullOrWhiteSpace(uiGroupCaption.DisplayImage))
                        {
                            SetPrimaryImage(uiGroupCaption.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }

                        // Each image is decided on its own. A caption with only DisplayImage gets
                        // its 2D variant and the default 3D image.
                        if (!string.IsNullOrWhiteSpace(uiGroupCaption.DisplayImageSecondary))
                            SetSecondaryImage(uiGroupCaption.DisplayImageSecondary);
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Ignores its parameter and restores the default images.
        /// </summary>
        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }

}
