/*
 * SeparatorData carries a category label for a separator entry. SeparatorStyleSelector gives items
 * of that type the separator style and all other items the list-item style. It uses FindResource,
 * so a missing key throws instead of giving null.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace JALDETRO.UIFramework.UI.Controls {
    public class SeparatorData {

        public SeparatorData(String categoryText) {
            this.CategoryText = categoryText;
        }

        public string CategoryText { get; set; }
    }

    public class SeparatorStyleSelector : StyleSelector {
        public override Style SelectStyle(object item, DependencyObject container) {

            if (item is SeparatorData) {
                return (Style)((FrameworkElement)container).FindResource("BrowserSeparatorStyle");
            }

            return (Style)((FrameworkElement)container).FindResource("BrowserPopUpListBoxItem"); ;
        }
    }
}
