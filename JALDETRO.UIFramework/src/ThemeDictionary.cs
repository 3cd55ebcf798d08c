/*
 * Builds ordered sets of WPF resource dictionaries for a ThemeKindT value, three per theme: a
 * shared popup style, a data grid style and a template style. ThemeDictionaryEx is a lazily
 * created shared object whose GetResourceSet builds a fresh collection on every call.
 * ThemeDictionary instead builds one collection per theme once, in its static constructor.
 * SetWorkerTheme picks one of those collections, stores it in a shared static field, and then
 * SetTheme replaces a caller's merged dictionaries with it. In both classes Blue loads the same
 * three files as Classic, and Brown and any unlisted value load the unsuffixed data grid and
 * template files.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;

namespace JALDETRO.UIFramework
{
    public sealed class ThemeDictionaryEx
    {
        /// <summary>
        /// The constructor is private, so Instance is the only way to obtain an object.
        /// </summary>
        private ThemeDictionaryEx()
        {
            
        }

        /// <summary>
        /// Holds the single shared object and stays null until Instance is first read.
        /// </summary>
        private static ThemeDictionaryEx instance = null;
        private static readonly object oLock = new object();

        public static ThemeDictionaryEx Instance
        {
            get
            {
                // The lock covers both the null check and the creation, so two threads reading
                // Instance at once cannot each create an object. Every read takes the lock, even
                // after the object exists.
                lock (oLock)
                {
                    if (instance == null)
                    {
                        instance = new ThemeDictionaryEx();
                    }
                    return instance;
                }
            }
        }

        /// <summary>
        /// Each call returns a new collection with new ResourceDictionary objects, so callers can
        /// change what they get without affecting other callers. The order is popup, then data
        /// grid, then template. When dictionaries are merged in this order, a key defined in more
        /// than one of them resolves to the later one.
        /// </summary>
        public Collection<ResourceDictionary> GetResourceSet(ThemeKindT themeType)
        {
            Collection<ResourceDictionary> result = new Collection<ResourceDictionary>();

            switch (themeType)
            {
                
                case ThemeKindT.Classic:
                    // Setting Source loads the XAML from the named assembly through a pack URI. A
                    // missing resource therefore fails while the collection is being built, not
                    // later when a style is looked up.
                    result.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStylePopup.xaml") }); 
                    result.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleDataGrid_Classic.xaml") });
                    result.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleTemplate_Classic.xaml") });
                    break;

                // Blue uses exactly the Classic files, so the two choices give the same result
                // here.
                case ThemeKindT.Blue:
                    result.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStylePopup.xaml") });
                     result.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleDataGrid_Classic.xaml") });
                    result.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleTemplate_Classic.xaml") });
                    break;

                case ThemeKindT.Black:
                    result.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStylePopup.xaml") });
                    result.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleDataGrid_Black.xaml") });
                    result.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleTemplate_Black.xaml") });
                    break;

                case ThemeKindT.Gray:
                    result.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStylePopup.xaml") });
                    result.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleDataGrid_Gray.xaml") });
                    result.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleTemplate_Gray.xaml") });
                    break;

                case ThemeKindT.Purple:
                    result.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStylePopup.xaml") });
                    result.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleDataGrid_Purple.xaml") });
                    result.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleTemplate_Purple.xaml") });
                    break;

                
                case ThemeKindT.Brown:
                    result.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStylePopup.xaml") });
                    result.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleDataGrid.xaml") });
                    result.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleTemplate2.xaml") });
                    break;
                // Any other ThemeKindT value, including an integer cast to the enum that has no
                // named member, gets the same three files as Brown.
                default:
                    result.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStylePopup.xaml") });
                    result.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleDataGrid.xaml") });
                    result.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleTemplate2.xaml") });
                    break;
            }      

            return result;
        }  
    }

    public class ThemeDictionary
    {
        /// <summary>
        /// Holds the set chosen by the most recent SetWorkerTheme call and is shared by every
        /// caller. It stays null until a theme is chosen, and SetTheme depends on it being assigned
        /// first.
        /// </summary>
        private static Collection<ResourceDictionary> applyThemeDictionaries;
        //采用单例方式需要准备对应的ResourceDictionary资源用于运行时加载
        public static Collection<ResourceDictionary> workerBlackThemes;
        /// <summary>
        /// These sets are public, non-readonly fields, so other code can replace or edit them.
        /// SetWorkerTheme applies whatever a field holds at the moment it is called.
        /// </summary>
        public static Collection<ResourceDictionary> workerClassicThemes;
        public static Collection<ResourceDictionary> workerGrayThemes;
        public static Collection<ResourceDictionary> workerBlueThemes;
        public static Collection<ResourceDictionary> workerPurpleThemes;
        public static Collection<ResourceDictionary> workerBrownThemes;

        /// <summary>
        /// Runs once, before the class is first used, so all six themes' XAML files are loaded up
        /// front even if only one theme is ever applied. Each set has its own dictionary objects,
        /// so the popup file is loaded once per set.
        /// </summary>
        static ThemeDictionary()
        {
            workerBlackThemes = new Collection<ResourceDictionary>();
            workerClassicThemes = new Collection<ResourceDictionary>();
            workerGrayThemes = new Collection<ResourceDictionary>();
            workerBlueThemes = new Collection<ResourceDictionary>();
            workerPurpleThemes = new Collection<ResourceDictionary>();
            workerBrownThemes = new Collection<ResourceDictionary>();

            // Each set uses the same file order as GetResourceSet (popup, data grid, template), so
            // a given theme merges identically through either class.
            workerBlackThemes.Add(new ResourceDictionary() { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStylePopup.xaml") });
            workerBlackThemes.Add(new ResourceDictionary() { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleDataGrid_Black.xaml") });
            workerBlackThemes.Add(new ResourceDictionary() { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleTemplate_Black.xaml") });

            workerClassicThemes.Add(new ResourceDictionary() { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStylePopup.xaml") });
            workerClassicThemes.Add(new ResourceDictionary() { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleDataGrid_Classic.xaml") });
            workerClassicThemes.Add(new ResourceDictionary() { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleTemplate_Classic.xaml") });

            workerGrayThemes.Add(new ResourceDictionary() { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStylePopup.xaml") });
            workerGrayThemes.Add(new ResourceDictionary() { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleDataGrid_Gray.xaml") });
            workerGrayThemes.Add(new ResourceDictionary() { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleTemplate_Gray.xaml") });

            workerBlueThemes.Add(new ResourceDictionary() { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStylePopup.xaml") });
            workerBlueThemes.Add(new ResourceDictionary() { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleDataGrid_Classic.xaml") });
            workerBlueThemes.Add(new ResourceDictionary() { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleTemplate_Classic.xaml") });

            workerPurpleThemes.Add(new ResourceDictionary() { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStylePopup.xaml") });
            workerPurpleThemes.Add(new ResourceDictionary() { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleDataGrid_Purple.xaml") });
            workerPurpleThemes.Add(new ResourceDictionary() { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleTemplate_Purple.xaml") });

            workerBrownThemes.Add(new ResourceDictionary() { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStylePopup.xaml") });
            workerBrownThemes.Add(new ResourceDictionary() { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleDataGrid.xaml") });
            workerBrownThemes.Add(new ResourceDictionary() { Source = new Uri("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleTemplate2.xaml") });
        }      

        /// <summary>
        /// Maps the theme to one of the prebuilt sets and reuses the same dictionary objects on
        /// every call instead of building new ones. For example, Black gives the popup,
        /// DataGrid_Black and Template_Black files.
        /// </summary>
        public static void SetWorkerTheme(ResourceDictionary resourceDic, ThemeKindT themeType)
        {
            switch (themeType)
            {
                case ThemeKindT.Classic:
                    applyThemeDictionaries = workerClassicThemes;
                    break;
                case ThemeKindT.Blue:
                    applyThemeDictionaries = workerBlueThemes;
                    break;
                case ThemeKindT.Black:
                    applyThemeDictionaries = workerBlackThemes;
                    break;
                case ThemeKindT.Gray:
                    applyThemeDictionaries = workerGrayThemes;
                    break;       
                case ThemeKindT.Purple:
                    applyThemeDictionaries = workerPurpleThemes;
                    break;           
                case ThemeKindT.Brown:
                    applyThemeDictionaries = workerBrownThemes;
                    break;
                default:
                    // An unknown value falls back to Brown's set, matching the default branch of
                    // GetResourceSet.
                    applyThemeDictionaries = workerBrownThemes;
                    break;
            }

            // SetTheme reads applyThemeDictionaries, so it must run after the assignment above.
            SetTheme(resourceDic);
        }    

        private static void SetTheme(ResourceDictionary resourceDic)
        {
            // Clearing first removes the previous theme and anything else merged into resourceDic,
            // so the target ends up holding only the three chosen dictionaries. Without it, each
            // theme switch would keep lengthening the merged list.
            resourceDic.MergedDictionaries.Clear();
            // Items are added in collection order, so the template dictionary comes last and wins
            // on duplicate keys.
            foreach (var item in applyThemeDictionaries)
            {
                resourceDic.MergedDictionaries.Add(item);
            }
        }
    }
}
