using System.Collections.Generic;
using System.ComponentModel;
using JALDETRO.UIFramework.UI.Controls;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The WPF-free logic of the control library (006): the grid's record state.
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
    }
}
