using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using Microsoft.Practices.Composite.Presentation.Commands;
using Xunit;

namespace Tests
{
    /// <summary>WPF UI framework (005): the parts that run without WPF, under Mono.</summary>
    public class UiFrameworkTests
    {
        /// <summary>A view model whose OK command follows its validation state.</summary>
        private class EditViewModel : ViewModelBase
        {
            private readonly DelegateCommand<object> okCommand;

            public EditViewModel()
            {
                okCommand = new DelegateCommand<object>(o => { }, o => IsValid);
            }

            public DelegateCommand<object> OKCommand
            {
                get { return okCommand; }
            }
        }

        [Fact]
        public void CommonCodeProvider_FillsCodesFromTheCodeFile_FilteredAndInScreenOrder()
        {
            // Columns: value, code id, name, short name, higher code, higher value, -, usable, order.
            const string rows =
                "02~/ACCT_TP~/저축~/저축~/~/~/~/Y~/2\n" +
                "03~/ACCT_TP~/해지~/해지~/~/~/~/N~/3\n" +
                "01~/ACCT_TP~/위탁~/위탁~/~/~/~/Y~/1\n" +
                "A~/BANK_CD~/은행~/은행~/ACCT_TP~/01~/~/Y~/1\n" +
                "B~/BANK_CD~/증권~/증권~/ACCT_TP~/02~/~/Y~/2\n";
            // The code file is read through CSVManager's shared reader (the test domain has no entry
            // executable for it to find MetaCodeDetail.data beside).
            CSVManager.Reader = new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(rows)), Encoding.UTF8);
            try
            {
                var provider = (ICommonCodeProvider)Activator.CreateInstance(
                    typeof(ViewModelBase).Assembly.GetType("JALDETRO.UIFramework.UI.CommonCodeDatabaseProvider"), true);

                Assert.Equal(new[] { "01", "02", "03" }, provider.GetCode("ACCT_TP").Select(c => c.CodeValue));
                // Each query reads the file again from its first row.
                Assert.Equal(new[] { "위탁", "저축" }, provider.GetCode("ACCT_TP", true).Select(c => c.CodeValueDescription));
                Assert.Equal(new[] { "B" }, provider.GetCode("BANK_CD", "ACCT_TP", "02").Select(c => c.CodeValue));
                Assert.Empty(provider.GetCode("NONE"));
            }
            finally
            {
                CSVManager.Reader = null;
            }
        }

        [Fact]
        public void ViewModel_ValidationErrors_DriveIsValidMessageAndCommands()
        {
            var vm = new EditViewModel();
            var changed = new List<string>();
            vm.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            int requeries = 0;
            vm.OKCommand.CanExecuteChanged += (s, e) => requeries++;

            vm.AddUIValidationError(new UIValidationErrorT("txtAmount", "Amount", "숫자를 입력하세요"));
            vm.AddUIValidationError(new UIValidationErrorT("txtName", "Name", "필수 항목입니다"));

            Assert.False(vm.IsValid);
            Assert.Equal(2, vm.ValidationErrorCount);
            Assert.False(vm.OKCommand.CanExecute(null));
            Assert.Equal(2, requeries);
            Assert.Equal(new[] { "ValidationErrorCount", "ValidationErrorUserMessage", "IsValid" }, changed.GetRange(0, 3));
            string[] lines = vm.ValidationErrorUserMessage.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(2, lines.Length);
            Assert.Contains("Amount", lines[0]);
            Assert.Contains("Name", lines[1]);

            // One error per item and property: the same key again is refused.
            Assert.Throws<ArgumentException>(() => vm.AddUIValidationError(new UIValidationErrorT("txtAmount", "Amount", "다른 메시지")));

            vm.RemoveUIValidationError(new UIValidationErrorT("txtAmount", "Amount", null));
            vm.RemoveUIValidationError(new UIValidationErrorT("txtName", "Name", null));
            Assert.True(vm.IsValid);
            Assert.True(vm.OKCommand.CanExecute(null));
            Assert.Equal(string.Empty, vm.ValidationErrorUserMessage);
        }

        private static object[] capturedArgs;
        private static object capturedInvoker;

        public static object Capture(object[] args, object invoker)
        {
            capturedArgs = args;
            capturedInvoker = invoker;
            return null;
        }

        [Fact]
        public void EventHandlerGenerator_ForwardsEventArgumentsWithTheInvoker()
        {
            var invoker = new object();
            var handler = (PropertyChangedEventHandler)EventHandlerGenerator.CreateDelegate(
                typeof(PropertyChangedEventHandler), typeof(UiFrameworkTests).GetMethod("Capture"), invoker);

            var sender = new object();
            var e = new PropertyChangedEventArgs("Amount");
            handler(sender, e);

            Assert.Same(invoker, capturedInvoker);
            Assert.Equal(2, capturedArgs.Length);
            Assert.Same(sender, capturedArgs[0]);
            Assert.Same(e, capturedArgs[1]);

            // Only void handlers can be generated.
            Assert.Throws<ApplicationException>(() => EventHandlerGenerator.CreateDelegate(
                typeof(Func<object, bool>), typeof(UiFrameworkTests).GetMethod("Capture"), invoker));
        }

        [Fact]
        public void InnerCatalog_HoldsTheSearchDialogs_WhoseViewsNeedNoViewModel()
        {
            var catalog = new ProfileCatalogManager();
            catalog.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "no-such-catalog.xml"));
            string[] keys = { "KSDUIFrameworkUIControlsINQI_SearchControl_Dialog", "KSDUIFrameworkUIControlsCorp_SearchControl_Dialog", "KSDUIFrameworkUIControlsAccountIdentity_SearchControl_Dialog" };
            foreach (string key in keys)
            {
                Assert.True(InnerProfileCatalog.IsInInnerProfileCatalog(key));
                ModuleT module = catalog.GetModules().Single(m => m.ViewModels.Any(v => v.Key == key));
                Assert.Equal("JALDETRO.UIFramework.UI.SearchControls", module.ModuleName);
                Assert.Equal("JALDETRO.UIFramework.UI.Controls." + key.Substring("KSDUIFrameworkUIControls".Length), module.ViewModels.Single(v => v.Key == key).ViewTypeFullName);
            }

            // The dialogs' types are WPF, which Mono cannot load: the same lookup on a view of this assembly.
            var local = new ModuleT { ModuleName = "Tests", ViewModels = new[] { new ViewModelT { Key = keys[0], ViewTypeFullName = typeof(UiFrameworkTests).FullName } } };
            ViewModelT view = local.GetView(keys[0]);
            Assert.Equal(typeof(UiFrameworkTests), view.ViewType);
            Assert.Null(view.ViewModelType);
        }
    }
}
