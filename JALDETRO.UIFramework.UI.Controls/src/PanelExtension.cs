/*
 * Extension methods that copy a panel's IPaddingPanelLayout settings onto its children. The
 * whole-panel overloads loop over Children and call the per-element overloads. For alignment, a
 * PaddingGrid child and a Label child receive the value as content alignment, and any other child
 * has its own alignment set. For margins, a child of the same panel type receives the CellPadding,
 * and specific cell types get fixed margins.
 */
using System.Windows;
using System.Windows.Controls;

namespace JALDETRO.UIFramework.UI.Controls
{
    public static class PanelExtension
    {
        public static void ApplyVerticalContentAlignment<T>(this T panel) where T : Panel, IPaddingPanelLayout
        {
            foreach (UIElement element in panel.Children)
            {
                ApplyVerticalContentAlignment(panel, element);
            }
        }

        /// <summary>
        /// Takes only IPaddingPanelLayout, so it can be called for one element without a Panel.
        /// </summary>
        public static void ApplyVerticalContentAlignment<T>(this T panel, UIElement element) where T : IPaddingPanelLayout
        {
            if (element == null)
            {
                return;
            }

            FrameworkElement faElement = element as FrameworkElement;
            VerticalAlignment verticalContentAlignment = panel.VerticalContentAlignment;

            PaddingGrid grid = element as PaddingGrid;
            if (grid != null)
            {
                // A PaddingGrid receives the value as its content alignment rather than as its own
                // position.
                grid.VerticalContentAlignment = verticalContentAlignment;
            }
            else if (HasContentAlignment(element))
            {
                (element as Control).VerticalContentAlignment = verticalContentAlignment;
            }
            else
            {
                // Any other element is positioned inside its cell by its own VerticalAlignment.
                faElement.VerticalAlignment = verticalContentAlignment;
            }
        }

        public static void ApplyHorizontalContentAlignment<T>(this T panel) where T : Panel, IPaddingPanelLayout
        {
            foreach (UIElement element in panel.Children)
            {
                ApplyHorizontalContentAlignment(panel, element);
            }
        }

        /// <summary>
        /// Mirrors ApplyVerticalContentAlignment for the horizontal axis, with the same three
        /// cases.
        /// </summary>
        public static void ApplyHorizontalContentAlignment<T>(this T panel, UIElement element) where T : IPaddingPanelLayout
        {
            if (element == null)
            {
                return;
            }

            FrameworkElement faElement = element as FrameworkElement;
            HorizontalAlignment horizonContAlignment = panel.HorizontalContentAlignment;

            PaddingGrid grid = element as PaddingGrid;
            if (grid != null)
            {
                grid.HorizontalContentAlignment = horizonContAlignment;
            }
            else if (HasContentAlignment(element))
            {
                (element as Control).HorizontalContentAlignment = horizonContAlignment;
            }
            else
            {
                faElement.HorizontalAlignment = horizonContAlignment;
            }

        }

        public static void ApplyMargin<T>(this T panel) where T : Panel, IPaddingPanelLayout
        {
            ApplyMargin(panel, false);
        }

        /// <summary>
        /// When the flag is true, only the first child is skipped, because the flag is cleared as
        /// soon as it is used.
        /// </summary>
        public static void ApplyMargin<T>(this T panel, bool skipApplyToFirstElement) where T : Panel, IPaddingPanelLayout
        {
            foreach (UIElement element in panel.Children)
            {
                if (skipApplyToFirstElement)
                {
                    // 不作用第一个按钮，用于DynamicPanel
                    skipApplyToFirstElement = false;
                    continue;
                }

                ApplyMargin(panel, element);
            }
        }

        /// <summary>
        /// The class constraint is needed for the "as T" cast below, which detects a nested panel
        /// of the same type.
        /// </summary>
        public static void ApplyMargin<T>(this T panel, UIElement element) where T : class, IPaddingPanelLayout
        {
            if (element == null)
            {
                return;
            }

            FrameworkElement faElement = element as FrameworkElement;
            Thickness localMargin = panel.CellPadding;

            T localIPanel = element as T;
            if (localIPanel != null)
            {
                // A nested panel of the same type gets the CellPadding value itself instead of a
                // margin.
                localIPanel.CellPadding = localMargin;
            }
            else
            {
                // Label children, the only type HasContentAlignment accepts, keep their margin
                // unchanged.
                if (!HasContentAlignment(faElement))
                {
                    // SummaryCell
                    if (faElement is JALDETROSummaryCellTitle ||
                        faElement is JALDETROSummaryCellTitleFlow)
                    {
                        faElement.Margin = new Thickness(1, 1, 0, 0);
                        return;
                    }

                    // DetailCell
                    if (faElement is JALDETRODetailCellTitle ||
                        faElement is JALDETRODetailCellTitleFlow ||
                        faElement is JALDETRODetailCellTitleCenter ||
                        faElement is JALDETRODetailCellTitleWithDataGrid)
                    {
                        faElement.Margin = new Thickness(1, 1, 0, 0);
                        return;
                    }

                    // 没有左右边框的DataGrid
                    if (faElement is JALDETRODetailCellTitleWithDataGridDataGridSTyle)
                    {
                        faElement.Margin = new Thickness(0);
                        return;
                    }

                    // SearchCell
                    if (faElement is JALDETROSearchCellTitle ||
                        faElement is JALDETROSearchCellTitleFlow)
                    {
                        faElement.Margin = new Thickness(0);
                        return;
                    }

                    // other FrameworkElement
                    faElement.Margin = localMargin;
                }
            }
        }

        /// <summary>
        /// Label is the only type treated as aligning its content. Every other element falls
        /// through to the alignment or margin branches.
        /// </summary>
        private static bool HasContentAlignment(UIElement element)
        {
            return element is Label;
        }
    }
}
