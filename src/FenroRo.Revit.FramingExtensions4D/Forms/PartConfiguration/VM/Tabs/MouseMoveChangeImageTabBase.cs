/*
 * Base for configuration tabs whose two preview images follow the mouse. Subclasses set
 * BaseImagePath and BaseImageName and then call SetDefaultImages, which composes the inner (2D)
 * and outer (3D) image URIs. MouseEnterCommand swaps in the images named by the hovered
 * UiGroupCaption, and MouseLeaveCommand restores the defaults. Every path passes through
 * GetBaseImagePath, which can redirect the image folder according to the host type and steel tool
 * state read from GLOBAL_STATE.
 */
using FenroRo.CommonControls.UI.TreeConfiguration.Classes;
using FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using FenroRo.Wpf.Extensions.Base;
using FenroRo.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Windows.Input;
using System.Xml.Serialization;

namespace FenroRo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase:TreeViewTabProviderWithAddRemove
    {
        public int SelectedTypeTabIndex { get; set; }
        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;
        /// <summary>
        /// Folder URI that file names are appended to directly, so it has to end with a path
        /// separator.
        /// </summary>
        public string BaseImagePath = "";
        /// <summary>
        /// File name stem. The suffix _2D or _3D, an optional hover parameter and .png are added to
        /// it.
        /// </summary>
        public string BaseImageName = "";
        /// <summary>
        /// Tabs built with this constructor have null add and remove actions.
        /// </summary>
        public MouseMoveChangeImageTabBase() : base(null, null)
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
        }

        /// <summary>
        /// Both setters read BaseImagePath and BaseImageName, so call this after assigning them.
        /// The empty parameter selects the plain _2D and _3D files.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        /// <summary>
        /// Sets TabOutterImage. For example, base name LConnectionTree_Tab2 with parameter A gives
        /// LConnectionTree_Tab2_3D_A.png, and a null or blank parameter gives
        /// LConnectionTree_Tab2_3D.png.
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            if (string.IsNullOrWhiteSpace(parameter)==false)
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName +
                                 "_3D_"+ parameter + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }
        }

        /// <summary>
        /// Returns BaseImagePath with its image root swapped for a variant folder. The root is
        /// ...Resources\Images, or ...Resources\NonSheathingParts\Images when the path contains
        /// NonSheathingParts. String.Replace only changes an exact match, so a path outside the
        /// root comes back unchanged.
        /// </summary>
        private string GetBaseImagePath()
        {
            string primaryPath = "pack://application:,,,/" +
                                          GLOBAL_STATE.AssemblyName +
                                          ";component\\Forms\\PartConfiguration\\Resources\\Images";
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                primaryPath = "pack://application:,,,/" +
                                   GLOBAL_STATE.AssemblyName +
                                          ";component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";
                // A non-default host type picks ImagesFloorMetal or ImagesFloorWood under
                // NonSheathingParts. With the default host type, only a steel tool redirects the
                // folder, to ImagesM.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != default)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return (BaseImagePath.Replace(primaryPath,
                            "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                            ";component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal"));
                    }
                    else
                    {
                        return (BaseImagePath.Replace(primaryPath,
                            "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                            ";component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood"));
                    }
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return (BaseImagePath.Replace(primaryPath,
                            "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                            ";component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM"));
                    }
                }
            }
            else
            {
                // For example, with a non-default host type and a tool that is not steel,
                // ...Resources\Images\Tabs\T\ becomes ...Resources\ImagesFloorWood\Tabs\T\,
                // because only the root prefix is replaced.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != default)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return (BaseImagePath.Replace(primaryPath,
                            "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                            ";component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal"));
                    }
                    else
                    {
                        return (BaseImagePath.Replace(primaryPath,
                            "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                            ";component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood"));
                    }
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return (BaseImagePath.Replace(primaryPath,
                            "pack://application:,,,/" + GLOBAL_STATE.AssemblyName +
                            ";component\\Forms\\PartConfiguration\\Resources\\ImagesM"));
                    }
                }
            }

            // Reached when the host type is default and the tool is not steel, so the original
            // folder is used.
            return BaseImagePath;
        }

        /// <summary>
        /// Sets TabInnerImage with the same naming as SetSecondaryImage but with _2D, for example
        /// Sheathing_LayoutTree_Tab1_2D_A.png.
        /// </summary>
        private void SetPrimaryImage(string parameter)
        {
            if (string.IsNullOrWhiteSpace(parameter)==false)
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
            else
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
            }
           

        }

        /// <summary>
        /// Created lazily on first get and reused after that; the setter can replace it. XmlIgnore
        /// keeps the command out of XML serialization.
        /// </summary>
        [XmlIgnore]public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                {
                    _mouseEnterCommand = new RelayCommandWithRS(
                        (param) =>
                        {
                            MouseEnter(param);
                        });
                }
                return _mouseEnterCommand;
            }
            set
            {
                _mouseEnterCommand = value;
            }
        }

        /// <summary>
        /// Built the same lazy way as MouseEnterCommand and also kept out of XML serialization.
        /// </summary>
        [XmlIgnore]public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                {
                    _mouseLeaveCommand = new RelayCommandWithRS(
                        (param) =>
                        {
                            MouseLeave(param);
                        });
                }
                return _mouseLeaveCommand;
            }
            set
            {
                _mouseLeaveCommand = value;
            }
        }
        /// <summary>
        /// Only a UiGroupCaption parameter changes the images; null or other types leave them as
        /// they are. A blank DisplayImage or DisplayImageSecondary falls back to the default file
        /// for that image, so each hover sets both images. Any exception is caught and ignored,
        /// which keeps whatever images were set before it.
        /// </summary>
        private void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                {
                    var group = param as UiGroupCaption;
                    if (group != null)
                    {
                        if (string.IsNullOrWhiteSpace(group.DisplayImage) == false)
                        {
                            SetPrimaryImage(group.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }

                        if (string.IsNullOrWhiteSpace(group.DisplayImageSecondary) == false)
                        {
                            SetSecondaryImage(group.DisplayImageSecondary);
                        }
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
        /// Restores both default images, whatever the parameter.
        /// </summary>
        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }
}
