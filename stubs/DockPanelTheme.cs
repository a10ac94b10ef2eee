// Stand-in for a DockPanelSuite theme: the package serves no theme, and a DockPanel refuses to show
// content without one. This plain theme draws a tab strip and a caption; the auto-hide strip is empty.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class PlainTheme : ThemeBase
    {
        public PlainTheme()
        {
            Extender.DockPaneStripFactory = new StripFactory();
            Extender.DockPaneCaptionFactory = new CaptionFactory();
            Extender.AutoHideStripFactory = new AutoHideFactory();
            Extender.AutoHideWindowFactory = new AutoHideFactory();
            Extender.DockWindowFactory = new WindowFactory();
            Extender.DockPaneSplitterControlFactory = new WindowFactory();
            Extender.WindowSplitterControlFactory = new WindowFactory();
            Extender.DockOutlineFactory = new DragFactory();
            Extender.DockIndicatorFactory = new DragFactory();
            Extender.PaneIndicatorFactory = new DragFactory();
            Extender.PanelIndicatorFactory = new DragFactory();
        }

        class StripFactory : DockPanelExtender.IDockPaneStripFactory
        {
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane) => new Strip(pane);
        }

        class CaptionFactory : DockPanelExtender.IDockPaneCaptionFactory
        {
            public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) => new Caption(pane);
        }

        class AutoHideFactory : DockPanelExtender.IAutoHideStripFactory, DockPanelExtender.IAutoHideWindowFactory
        {
            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) => new AutoHide(panel);
            public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel) => new AutoHideWindow(panel);
        }

        class WindowFactory : DockPanelExtender.IDockWindowFactory, DockPanelExtender.IDockPaneSplitterControlFactory, DockPanelExtender.IWindowSplitterControlFactory
        {
            public DockWindow CreateDockWindow(DockPanel dockPanel, DockState dockState) => new Window(dockPanel, dockState);
            public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane) => new DockPane.SplitterControlBase(pane);
            public SplitterBase CreateSplitterControl(ISplitterHost host) => new Splitter();
        }

        // The main window turns end-user docking off, so nothing is dragged and these make nothing.
        class DragFactory : DockPanelExtender.IDockOutlineFactory, DockPanelExtender.IDockIndicatorFactory, DockPanelExtender.IPaneIndicatorFactory, DockPanelExtender.IPanelIndicatorFactory
        {
            /// <summary>
            /// Returns null, where the library's own themes create a drag outline and dock
            /// indicators.
            /// </summary>
            public DockOutlineBase CreateDockOutline() => null;
            public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler dockDragHandler) => null;
            public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme) => null;
            public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme) => null;
        }

        class Window : DockWindow
        {
            public Window(DockPanel dockPanel, DockState dockState) : base(dockPanel, dockState) { }
        }

        class Splitter : SplitterBase
        {
        }

        class AutoHideWindow : DockPanel.AutoHideWindowControl
        {
            public AutoHideWindow(DockPanel panel) : base(panel) { }
        }

        // One tab a content, each as wide as its text, the active one highlighted.
        class Strip : DockPaneStripBase
        {
            public Strip(DockPane pane) : base(pane) { }

            protected override int MeasureHeight() => Font.Height + 8;

            /// <summary>
            /// Empty here. The library's themes scroll the strip so the given tab shows; here tabs
            /// that fall past the strip's width stay out of view.
            /// </summary>
            protected override void EnsureTabVisible(IDockContent content) { }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                int x = 0;
                foreach (Tab t in Tabs)
                {
                    int width = TextRenderer.MeasureText(t.Content.DockHandler.TabText ?? "", Font).Width + 16;
                    if (t == tab)
                        return new Rectangle(x, 0, width, Height);
                    x += width;
                }
                return Rectangle.Empty;
            }

            protected override int HitTest(Point point)
            {
                for (int i = 0; i < Tabs.Count; i++)
                    if (GetTabBounds(Tabs[i]).Contains(point))
                        return i;
                return -1;
            }

            public override GraphicsPath GetOutline(int index)
            {
                GraphicsPath path = new GraphicsPath();
                path.AddRectangle(RectangleToScreen(GetTabBounds(Tabs[index])));
                return path;
            }

            protected override void OnRefreshChanges() => Invalidate();

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(SystemColors.Control);
                foreach (Tab tab in Tabs)
                {
                    Rectangle bounds = GetTabBounds(tab);
                    if (tab.Content == DockPane.ActiveContent)
                        e.Graphics.FillRectangle(SystemBrushes.Window, bounds);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                    TextRenderer.DrawText(e.Graphics, tab.Content.DockHandler.TabText, Font, bounds, ForeColor);
                }
            }
        }

        // The pane's caption text on a plain bar.
        class Caption : DockPaneCaptionBase
        {
            public Caption(DockPane pane) : base(pane) { }

            protected override int MeasureHeight() => Font.Height + 6;

            protected override void OnRefreshChanges() => Invalidate();

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(DockPane.IsActivated ? SystemColors.ActiveCaption : SystemColors.InactiveCaption);
                TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, ClientRectangle, SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter);
            }
        }

        class AutoHide : AutoHideStripBase
        {
            public AutoHide(DockPanel panel) : base(panel) { }

            /// <summary>
            /// Zero height, unlike the library's themes, which give each auto-hidden content a tab
            /// on this strip; here such content has no tab to click.
            /// </summary>
            protected override int MeasureHeight() => 0;

            protected override Rectangle GetTabBounds(Tab tab) => Rectangle.Empty;

            protected override IDockContent HitTest(Point point) => null;

            // The panel gives the strip its whole area; with no tabs it must not cover the windows.
            protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
            {
                base.SetBoundsCore(x, y, 0, 0, specified);
            }
        }
    }
}
