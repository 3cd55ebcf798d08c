using System.Windows;
using Infragistics.Windows.DataPresenter;
using System.Collections.Generic;
using System.Collections;

namespace JALDETRO.UIFramework.UI.Controls
{
    public static class DataGridExtension
    {
        /// <summary>
        /// Returns a list of business object that is currently displayed on the grid.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="grid"></param>
        /// <returns></returns>
        public static IList<T> GetDefaultSortedVOList<T>(this JALDETRODataGrid grid) where T : class
        {
            return GetDefaultSortedVOList<T>(grid, false);
        }
        /// <summary>
        /// Retrun a list of business object as ReOrder
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="grid"></param>
        /// <param name="visibilityResolved"></param>
        /// <returns></returns>
        public static IList<T> GetDefaultSortedVOList<T>(this JALDETRODataGrid grid, bool visibilityResolved) where T : class
        {
            // Returns rows in the order of grid.Records. Records that are not DataRecords are
            // skipped, as are rows whose DataItem is not a T.
            List<T> result = new List<T>();

            foreach (Record r in grid.Records)
            {
                if (r is DataRecord)
                {
                    DataRecord dr = r as DataRecord;

                    // When visibilityResolved is true, rows whose resolved visibility is not
                    // Visible are left out.
                    if ((visibilityResolved && dr.VisibilityResolved != Visibility.Visible))
                        continue;

                    T vo = dr.DataItem as T;
                    if (vo != null)
                        result.Add(vo);
                }
            }

            return result;
        }        
    }
}
