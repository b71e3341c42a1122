/*
 * Keeps a DataGrid and a ScrollViewer scrolled together horizontally, and sizes the StackPanels
 * inside that viewer to the widths of the grid's columns. The constructor finds both horizontal
 * scrollbars through DataGridScrollExtensions.GetScrollbar. Once both are found, a change on
 * either bar is copied to the other. Because the grid's template may not be applied yet,
 * connecting can be retried later through ConnectScroll, or through the first Scroll on the
 * viewer's bar. The grid's LayoutUpdated handler copies column widths once, and again after each
 * UpdateLayout call.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Utilities
{
    public class ConnectScrolls
    {
        /// <summary>
        /// 概述の更新水平スクロールバーの水平位置と水平位置を渡す
        /// vSVの配置は上部を用途とする
        /// </summary>
        /// <param name="vSV"></param>
        /// <param name="vG"></param>
        /// <param name="vSP"></param>

        ScrollViewer VScrollViewer;
        DataGrid _dataGrid;
        StackPanel InsertRowStackPanel;
        ScrollBar _sbHDataGrid, _sbVDataGrid, _sbHScrolViewer;
        /// <summary>
        /// Set after one width pass in dataGrid_LayoutUpdated so later LayoutUpdated events are
        /// ignored; UpdateLayout clears it to allow another pass.
        /// </summary>
        bool dataGrid_LayoutUpdated_FirstTimeFlage = false;

        /// <summary>
        /// _IsEventConnected keeps the ValueChanged handlers from being attached twice when
        /// ConnectScroll runs again.
        /// </summary>
        bool _IsConnected = false, _IsEventConnected = false;
        int _VirtualDGFlag = 0;

        public ConnectScrolls(ScrollViewer vSV, DataGrid vG, StackPanel vSP)
            : this(vSV, vG, vSP, 0)
        {
        }

        /// <summary>
        /// ConnectScroll runs before the focus and layout handlers are attached; if the grid is not
        /// yet templated it may find no scrollbars and leave connecting for later.
        /// </summary>
        public ConnectScrolls(ScrollViewer vSV, DataGrid vG, StackPanel vSP, int vVirtualDG)
        {
            InsertRowStackPanel = vSP;
            _dataGrid = vG;
            VScrollViewer = vSV;
            ConnectScroll();




            VScrollViewer.GotFocus += new RoutedEventHandler(VScrollViewer_GotFocus);
            _dataGrid.LayoutUpdated += new System.EventHandler(dataGrid_LayoutUpdated);
            _VirtualDGFlag = vVirtualDG;
        }

        /// <summary>
        /// Looked up lazily so callers still get the grid's vertical bar if it could not be found
        /// at construction.
        /// </summary>
        public ScrollBar sbVDataGrid
        {
            get
            {
                if (_sbVDataGrid == null)
                {
                    _sbVDataGrid = DataGridScrollExtensions.GetScrollbar(_dataGrid, ScrollMode.Vertical);
                }
                return _sbVDataGrid;
            }
        }

        public ScrollBar sbSV
        {
            get
            {
                if (_sbHScrolViewer == null)
                {
                    _sbHScrolViewer = DataGridScrollExtensions.GetScrollbar(VScrollViewer, ScrollMode.Vertical);
                }
                return _sbHScrolViewer;
            }
        }

        /// <summary>
        /// Turns true once both horizontal scrollbars have been found and then stays true; it does
        /// not report whether the ValueChanged handlers were attached.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                if (_IsConnected == false)
                {
                    if (_sbHDataGrid != null && _sbHScrolViewer != null)
                    {
                        _IsConnected = true;
                    }
                }
                return _IsConnected;
            }
        }

        /// <summary>
        /// Can be called repeatedly: each scrollbar is looked up only while its field is still
        /// null, and the sync handlers are attached at most once.
        /// </summary>
        public void ConnectScroll()
        {
            if (_IsConnected == false)
            {
                if (_sbHScrolViewer == null)
                {
                    _sbHScrolViewer = DataGridScrollExtensions.GetScrollbar(VScrollViewer, ScrollMode.Horizontal);
                }

                if (_sbHDataGrid == null)
                {
                    _sbHDataGrid = DataGridScrollExtensions.GetScrollbar(_dataGrid, ScrollMode.Horizontal);
                }

                if (_sbVDataGrid == null)
                {
                    _sbVDataGrid = DataGridScrollExtensions.GetScrollbar(_dataGrid, ScrollMode.Vertical);
                }

                // The viewer's bar exists but the grid's does not yet, so a Scroll handler retries
                // the connection on the user's first scroll.
                if (_sbHDataGrid == null && _sbHScrolViewer != null)
                {
                    _sbHScrolViewer.Scroll += new ScrollEventHandler(_sbHScrolViewer_Scroll);
                }



            }
            if (_IsEventConnected == false)
            {
                if (_sbHDataGrid != null && _sbHScrolViewer != null)
                {
                    _sbHDataGrid.ValueChanged += new RoutedPropertyChangedEventHandler<double>(sbDataGrid_ValueChanged);
                    _sbHScrolViewer.ValueChanged += new RoutedPropertyChangedEventHandler<double>(sbScrolViewer_ValueChanged);

                    _IsEventConnected = true;
                    UpdateLayout();
                }
            }
        }

        void _sbHScrolViewer_Scroll(object sender, ScrollEventArgs e)
        {
            // Detaches itself before retrying; ConnectScroll attaches it again if the grid's bar
            // is still missing.
            _sbHScrolViewer.Scroll -= new ScrollEventHandler(_sbHScrolViewer_Scroll);
            ConnectScroll();
        }

        public void UpdateLayout()
        {
            if (_sbHDataGrid != null)
            {
                // Clearing the flag lets the next LayoutUpdated resize the StackPanels again.
                dataGrid_LayoutUpdated_FirstTimeFlage = false;
                //Refresh DataGrid's Scrollbar allowing correctly value retrieving:
                _sbHDataGrid.UpdateLayout();

                //Refresh ScrollViewer's Scrollbar and connects its parameters:
                _sbHScrolViewer.Maximum = _sbHDataGrid.Maximum;
                // Giving both bars the same range lets a value copied from one bar stand for the
                // same position on the other.
                _sbHScrolViewer.Minimum = _sbHDataGrid.Minimum;
                _sbHScrolViewer.UpdateLayout();
            }
        }

        // Событие от DataGrid : изменяем положение ScrollViewer.
        private void sbDataGrid_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Moves both the viewer's bar and its content, so the panels above follow the grid.
            _sbHScrolViewer.Value = _sbHDataGrid.Value;
            VScrollViewer.ScrollToHorizontalOffset(_sbHDataGrid.Value);
        }

        // Событие от ScrollViewer : изменяем положение DataGrid.
        private void sbScrolViewer_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // The reverse direction: scrolling the viewer drives the grid through ScrollToPercent.
            _sbHDataGrid.Value = _sbHScrolViewer.Value;
            _dataGrid.ScrollToPercent(ScrollMode.Horizontal, _sbHScrolViewer.Value);
        }


        // Добавляет скроллинг по горизонтали фокусировки

        void VScrollViewer_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                FrameworkElement source = e.OriginalSource as FrameworkElement;
                ScrollViewer scroller = VScrollViewer;

                // Position of the focused element's top-left corner, relative to the viewer.
                Point location = source.TransformToVisual(scroller).Transform(new Point(0, 0));
                double left = location.X;

                // The element is already fully inside the viewport, so no scrolling is needed.
                if (left >= 0 && left + source.ActualWidth <= scroller.ViewportWidth)
                    return;

                double newX = left + scroller.HorizontalOffset;
                // Scrolls so the element's left edge sits 1/20 of the viewport from the left edge.
                // Example: viewport 400, offset 100, left -50 gives newX 50, which minus 20 is 30;
                // at offset 30 the element shows at x 20.
                if (newX > scroller.ViewportWidth / 20)
                    newX -= scroller.ViewportWidth / 20;
                else
                    newX = 0;

                if (scroller.HorizontalOffset != newX)
                    scroller.ScrollToHorizontalOffset(newX);
            }
            catch
            {
            }
        }

        void dataGrid_LayoutUpdated(object sender, System.EventArgs e)
        {
            //event has been fired twice on previous version of silverlight, so Flage controlled it
            if (dataGrid_LayoutUpdated_FirstTimeFlage == true)
                return;

            string StackPanelSizing, DataGridSizing;

            // Each column's Name is reduced to a key. Example: "dgAbcdPrice_A" loses its first six
            // characters, giving "Price_A", and then its "_A" suffix, giving "Price". A name with
            // no underscore loses a trailing "A" or "E" instead.
            foreach (DataGridColumn item in _dataGrid.Columns)
            {
                DataGridSizing = (string)item.GetValue(FrameworkElement.NameProperty);
                if (DataGridSizing != "RowNo" && DataGridSizing.StartsWith("dg"))
                {
                    DataGridSizing = DataGridSizing.Substring(6, DataGridSizing.Length-6);
                }
                if (DataGridSizing.EndsWith("_A") || DataGridSizing.EndsWith("_E"))
                {
                    DataGridSizing = DataGridSizing.Substring(0, DataGridSizing.Length-2);
                }
                else if (!DataGridSizing.Contains("_")) 
                {
                    if (DataGridSizing.EndsWith("A") || DataGridSizing.EndsWith("E"))
                    {
                        DataGridSizing = DataGridSizing.Substring(0, DataGridSizing.Length-1);
                    }
                }

                // Only visible columns are matched. A panel's key is its Name without the first
                // five characters, so "panelPrice" gives "Price". The first panel whose key
                // matches takes the column's ActualWidth, and the search then stops.
                foreach (StackPanel item2 in InsertRowStackPanel.Children)
                {
                    if (item.Visibility==System.Windows.Visibility.Visible)
                    {
                        if (item2.Name.Length>0) 
                        {
                            StackPanelSizing = item2.Name.Substring(5, item2.Name.Length-5);
                        }
                        else
                        {
                            StackPanelSizing = "";
                        }
                        if (StackPanelSizing == DataGridSizing)
                        {
                            item2.Width = item.ActualWidth;
                            break;
                        }
                    }
                }
            }

            //event has been fired twice on previous version of silverlight, so Flage controlled it
            dataGrid_LayoutUpdated_FirstTimeFlage = true;
        }
    }
}
