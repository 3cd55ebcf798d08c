using System.Collections.Generic;
using System.ComponentModel;
using Dx.Controls;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.WPFConverter;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The WPF-free logic of the control library (006): the paging items and commands, the grid's
    /// record state and the XAML value serializer.
    /// </summary>
    public class ControlsTests
    {
        private static List<string> Changes(INotifyPropertyChanged source)
        {
            var names = new List<string>();
            source.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            return names;
        }

        [Fact]
        public void PageItem_NotifiesEachPropertyByItsName()
        {
            var item = new PageItemHelperT();
            var names = Changes(item);

            item.Title = ">>";
            item.Number = 1;
            item.IsSelected = true;

            Assert.Equal(new[] { "Title", "Number", "IsSelected" }, names);
        }

        [Fact]
        public void PagingCommand_RunsOnlyWhenEveryConditionHolds()
        {
            int page = 1, pageCount = 3;
            var right = new DelegateCommand<object>();
            right.CanExecuteTargets += () => page < pageCount;
            right.CanExecuteTargets += () => pageCount > 0;
            right.ExecuteTargets += s => page++;

            while (right.CanExecute(null))
                right.Execute(null);

            Assert.Equal(3, page);
            pageCount = 0;
            page = -1;
            Assert.False(right.CanExecute(null));
        }

        [Fact]
        public void RecordProperties_NotifyStateOnEverySetButNotOnCreateOrCheck()
        {
            var props = new AdditionalDataRecordProperties(RecordState.Added, true);
            var names = Changes(props);
            Assert.Equal(RecordState.Added, props.RecordState);
            Assert.True(props.IsChecked);

            props.IsChecked = false;
            props.RecordState = RecordState.Modified;
            props.RecordState = RecordState.Modified;

            Assert.Equal(new[] { "RecordState", "RecordState" }, names);
            Assert.False(props.IsChecked);
        }

        [Fact]
        public void StringToTypeSerializer_AcceptsEverythingAndKeepsNothing()
        {
            var serializer = new StringToTypeSerializer();

            Assert.True(serializer.CanConvertFromString("System.String", null));
            Assert.True(serializer.CanConvertToString(typeof(string), null));
            Assert.Null(serializer.ConvertFromString("System.String", null));
            Assert.Equal(string.Empty, serializer.ConvertToString(typeof(string), null));
        }
    }
}
