/*
 * Holds a BackgroundWorker field, left null, and an empty constructor.
 */
using System.ComponentModel;

namespace App.MenuTree
{
    public class BackgroundMenuLoader
    {
        private BackgroundWorker mWorker = null;

        public BackgroundMenuLoader()
        {
        }
    }
}
