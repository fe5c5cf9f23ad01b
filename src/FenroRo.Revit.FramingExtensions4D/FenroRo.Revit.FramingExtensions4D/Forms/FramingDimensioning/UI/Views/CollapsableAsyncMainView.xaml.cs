using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using FenroRo.Wpf.Preload;
using FenroRo.Wpf.Styles.Controls;
using Window = System.Windows.Window;

namespace FenroRo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class CollapsableAsyncMainView : Window
    {
        /// <summary>
        /// Windows 11: Styling window boundary corners and even the material color.
        /// <remarks>DWMWA_WINDOW_CORNER_PREFERENCE	Sets the rounded corner preference for a window. Value Meaning DWMWCP_DEFAULT Let the system decide whether or not to round window corners. DWMWCP_DONOTROUND Never round window corners. DWMWCP_ROUND Round the corners, with the default corner radius. DWMWCP_ROUNDSMALL Round the corners, with a small corner radius. The pwAttribute parameter points to a value of type DWM_WINDOW_CORNER_PREFERENCE.</remarks>
        /// </summary>
        [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

        /// <summary>
        /// The width captured at the first real size change, and the width that expanding restores.
        /// 0 means it is not captured yet.
        /// </summary>
        private double _widthOnStart;
        /// <summary>
        /// Set when a collapse is asked for before the start width is captured. OnWindowSizeChanged
        /// then repeats the collapse once.
        /// </summary>
        private bool _startCollapsed;
        /// <summary>
        /// The collapsed width in device-independent units. IsCollapsed and btnCollapseClick
        /// compare against it.
        /// </summary>
        private double _widthCollapsed = 59;
        private string _title = string.Empty;

        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            // A null title is replaced by the window's Title at the first collapse.
            _title = title;
            //Preload wpf assemblies
            Preloader.Load();
            InitializeComponent();

            DataContext = viewModel;

            SizeChanged += OnWindowSizeChanged;
            // The override of OnSourceInitialized raises this event through its base call. The
            // corners are therefore set before the minimize and maximize buttons are hidden.
            SourceInitialized += OnSourceInitialized;
        }

        private void OnSourceInitialized(object sender, EventArgs e)
        {
            // The handle exists only from SourceInitialized on; before that it would be zero.
            var handle = new System.Windows.Interop.WindowInteropHelper(this).Handle;
            
            SetWindowSharpCorners(handle);
        }
        
        /// <summary>
        /// Make the corners of the window sharp instead of rounded. Windows 11
        /// </summary>
        /// <param name="hwnd"></param>
        private void SetWindowSharpCorners(nint hwnd)
        {
            var preference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;

            // The result is ignored, so a failing call leaves the corners as the system draws
            // them. The size is 4 bytes, matching the int-backed enum.
            DwmSetWindowAttribute(hwnd, (33), ref preference, sizeof(uint));
        }

        /// <summary>
        /// Handler for close window event
        /// </summary>
        /// <param name="sender">the button</param>
        /// <param name="e">the event arguments</param>
        void OnCloseClick(object sender, RoutedEventArgs e)
        {
            var button = (FrameworkElement)sender;
            // Works only for a button in this window's control template, whose TemplatedParent is
            // the window; otherwise the cast throws.
            var window = (Window)button.TemplatedParent;
            window.Close();
        }

        /// <summary>
        /// Called if size changed 
        /// </summary>
        /// <param name="sender">the window</param>
        /// <param name="e">event arguments</param>
        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            var newWidth = e.NewSize.Width;
            var previousWidth = e.PreviousSize.Width;
            // The first change, with a previous width of 0, is skipped; the next one captures the
            // width once. SizeToContent is set to Height so the width stays fixed while the height
            // still fits the content.
            if (_widthOnStart == 0 && previousWidth != 0)
            {
                _widthOnStart = newWidth;
                SizeToContent = SizeToContent.Height;
                Width = newWidth;
                // The collapse asked for earlier was undone by setting Width just above, so it is
                // applied again here and cleared.
                if (_startCollapsed)
                {
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        /// <summary>
        /// Called if wpf loading window is finished, assign on click event and corresponding symbol to button
        /// </summary>
        public override void OnApplyTemplate()
        {
            var collapsableButton = GetTemplateChild("btnCollapse");
            // A template without btnCollapse leaves the window without collapsing.
            if (collapsableButton != null)
            {
                ((Button)collapsableButton).Click += btnCollapseClick;
            }
            base.OnApplyTemplate();
        }

        /// <summary>
        /// Set start (<see cref="_widthCollapsed"/>) of window param as a collapsed state on link expanded window with <see cref="btnCollapseClick"/>
        /// </summary>
        public void SetStartAsCollapsed()
        {
            // If the start width is not captured yet, OnWindowSizeChanged widens the window again
            // and then repeats this call.
            _startCollapsed = true;
            var collapsableButton = GetTemplateChild("btnCollapse");
            Width = _widthCollapsed;
            // The button's content must be a XamlImage; otherwise the call throws.
            if (collapsableButton != null)
            {
                (((Button)collapsableButton).Content as XamlImage).SetResourceReference(XamlImage.TemplateProperty, "Icon_ArrowsRight");
            }
        }

        /// <summary>
        /// Return if window is in collapsed state <see cref="btnCollapseClick"/> with <see cref="_widthCollapsed"/>
        /// </summary>
        /// <returns></returns>
        public bool IsCollapsed()
        {
            // A tolerance of 1 unit: a width of 59.4 counts as collapsed.
            return Math.Abs(Width - _widthCollapsed) < 1;
        }

        /// <summary>
        /// Button is clicked which collapses the window, expands the window and switch button symbols
        /// </summary>
        /// <param name="sender">the button</param>
        /// <param name="e">the event arguments of button</param>
        void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            // Collapsing sets Width to exactly _widthCollapsed, so this equality holds after a
            // collapse made here.
            if (Width == _widthCollapsed)
            {
                Width = _widthOnStart;
                (((Button)sender).Content as XamlImage).SetResourceReference(XamlImage.TemplateProperty, "Icon_ArrowsLeft");
                Title = _title;
            }
            else
            {
                Width = _widthCollapsed;
                (((Button)sender).Content as XamlImage).SetResourceReference(XamlImage.TemplateProperty, "Icon_ArrowsRight");
                // The title is blanked while collapsed and restored from _title on expand. It is
                // saved only if no title was given.
                _title ??= Title;
                Title = "";
            }
        }

        /// <summary>
        /// Called after the window is completely rendered, but before it is drawn on screen
        /// </summary>
        /// <param name="e">the event arguments</param>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            this.HideMinimizeAndMaximizeButtons();
        }
        
        /// <summary>
        /// These values go to DwmSetWindowAttribute as a 4-byte integer, so they must stay as
        /// listed.
        /// </summary>
        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3
        }
    }
}
