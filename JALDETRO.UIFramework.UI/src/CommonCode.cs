using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using JALDETRO.UIFramework;

namespace JALDETRO.UIFramework.UI
{
	/// <summary>
	/// UI에서 공통코드를 손쉽게 적용하기 위한 도우미 클래스입니다.
	/// </summary>
	public class CommonCode : DependencyObject
	{
		/// <summary>
		/// 공통코드 식별자 정보를 정의한 의존성 속성입니다.
		/// </summary>
		public static readonly DependencyProperty CodeIDProperty = 
			DependencyProperty.RegisterAttached("CodeID" , typeof(string), typeof(CommonCode), 
			new UIPropertyMetadata(null, new PropertyChangedCallback(OnPropertiesChanged)));

		/// <summary>
		/// 상위공통코드 식별자 정보를 정의한 의존성 속성입니다.
		/// </summary>
		public static readonly DependencyProperty HigherCodeProperty = 
			DependencyProperty.RegisterAttached("HigherCode" , typeof(string), typeof(CommonCode), 
			new UIPropertyMetadata(null, new PropertyChangedCallback(OnPropertiesChanged)));

		/// <summary>
		/// 상위공통코드 값 정보를 정의한 의존성 속성입니다.
		/// </summary>
		public static readonly DependencyProperty HigherCodeValueProperty = 
			DependencyProperty.RegisterAttached("HigherCodeValue" , typeof(string), typeof(CommonCode), 
			new UIPropertyMetadata(null, new PropertyChangedCallback(OnPropertiesChanged)));

		/// <summary>
		/// 사용 옵션 정보를 정의한 의존성 속성입니다.
		/// </summary>
		public static readonly DependencyProperty UsableCodeValueOnlyProperty = 
			DependencyProperty.RegisterAttached("UsableCodeValueOnly" , typeof(bool), typeof(CommonCode), 
			new UIPropertyMetadata(true, new PropertyChangedCallback(OnPropertiesChanged)));

		/// <summary>
		/// 입력된 객체의 공통코드 식별자를 반환합니다.
		/// 대상객체는 공통코드를 사용하는 컨트롤이어야 합니다.
		/// </summary>
		/// <param name="dependencyObject">공통코드를 사용하려고 하는 대상객체. 이는 ItemsControl이어야 합니다.
		/// ItemsControl은 대표적으로 ComboBox, DataGrid와 같은 객체입니다.
		/// </param>
		/// <returns>입력된 객체의 공통코드 식별자.</returns>
		public static string GetCodeID(DependencyObject dependencyObject)
		{
			return(string)dependencyObject.GetValue(CodeIDProperty);
		}

		/// <summary>
		/// 입력된 객체에 공통코드 식별자 정보를 설정합니다.
		/// 대상객체는 공통코드를 사용하는 컨트롤이어야 합니다.
		/// </summary>
		/// <param name="dependencyObject">공통코드를 사용하려고 하는 대상객체. 이는 ItemsControl이어야 합니다.
		/// ItemsControl은 대표적으로 ComboBox, DataGrid와 같은 객체입니다.</param>
		/// <param name="value">설정할 공통코드 식별자 값. 이는 공통코드 식별자 테이블에 실제 존재하는 값이어야 합니다.</param>
		public static void SetCodeID(DependencyObject dependencyObject, string value)
		{
			dependencyObject.SetValue(CodeIDProperty, value);
		}

		/// <summary>
		/// 입력된 객체의 상위공통코드 식별자를 반환합니다.
		/// 대상객체는 공통코드를 사용하는 컨트롤이어야 합니다.
		/// </summary>
		/// <param name="dependencyObject">공통코드를 사용하려고 하는 대상객체. 이는 ItemsControl이어야 합니다.
		/// ItemsControl은 대표적으로 ComboBox, DataGrid와 같은 객체입니다.
		/// </param>
		/// <returns>입력된 객체의 상위공통코드 식별자.</returns>
		public static string GetHigherCode(DependencyObject dependencyObject)
		{
			return (string)dependencyObject.GetValue(HigherCodeProperty);
		}

		/// <summary>
		/// 입력된 객체에 상위공통코드 식별자 정보를 설정합니다.
		/// 대상객체는 공통코드를 사용하는 컨트롤이어야 합니다.
		/// </summary>
		/// <param name="dependencyObject">공통코드를 사용하려고 하는 대상객체. 이는 ItemsControl이어야 합니다.
		/// ItemsControl은 대표적으로 ComboBox, DataGrid와 같은 객체입니다.</param>
		/// <param name="value">설정할 상위공통코드 식별자 값. 이는 공통코드 식별자 테이블에 실제 존재하는 값이어야 합니다.</param>
		public static void SetHigherCode(DependencyObject dependencyObject, string value)
		{
			dependencyObject.SetValue(HigherCodeProperty, value);
		}

		/// <summary>
		/// 입력된 객체의 상위공통코드 값 정보를 반환합니다.
		/// 대상객체는 공통코드를 사용하는 컨트롤이어야 합니다.
		/// </summary>
		/// <param name="dependencyObject">공통코드를 사용하려고 하는 대상객체. 이는 ItemsControl이어야 합니다.
		/// ItemsControl은 대표적으로 ComboBox, DataGrid와 같은 객체입니다.
		/// </param>
		/// <returns>입력된 객체의 상위공통코드 값 정보.</returns>
		public static string GetHigherCodeValue(DependencyObject dependencyObject)
		{
			return (string)dependencyObject.GetValue(HigherCodeValueProperty);
		}

		/// <summary>
		/// 입력된 객체에 상위공통코드 값 정보를 설정합니다.
		/// 대상객체는 공통코드를 사용하는 컨트롤이어야 합니다.
		/// </summary>
		/// <param name="dependencyObject">공통코드를 사용하려고 하는 대상객체. 이는 ItemsControl이어야 합니다.
		/// ItemsControl은 대표적으로 ComboBox, DataGrid와 같은 객체입니다.</param>
		/// <param name="value">설정할 상위공통코드 식별자 값. 이는 상위공통코드 식별자 테이블에 실제 존재하는 값이어야 합니다.</param>
		public static void SetHigherCodeValue(DependencyObject dependencyObject, string value)
		{
			dependencyObject.SetValue(HigherCodeValueProperty, value);
		}

		/// <summary>
		/// 입력된 객체의 사용여부 옵션 정보를 반환합니다.
		/// 대상객체는 공통코드를 사용하는 컨트롤이어야 합니다.
		/// </summary>
		/// <param name="dependencyObject">공통코드를 사용하려고 하는 대상객체. 이는 ItemsControl이어야 합니다.
		/// ItemsControl은 대표적으로 ComboBox, DataGrid와 같은 객체입니다.
		/// </param>
		/// <returns>입력된 객체의 사용여부 옵션 정보.</returns>
		public static bool GetUsableCodeValueOnly(DependencyObject dependencyObject)
		{
			// Defaults to true, so unless it is set only entries marked "Y" appear. The provider
			// overloads without this flag pass false instead.
			return (bool)dependencyObject.GetValue(UsableCodeValueOnlyProperty);
		}

		/// <summary>
		/// 입력된 객체에 사용여부 옵션 정보를 설정합니다.
		/// 대상객체는 공통코드를 사용하는 컨트롤이어야 합니다.
		/// </summary>
		/// <param name="dependencyObject">공통코드를 사용하려고 하는 대상객체. 이는 ItemsControl이어야 합니다.
		/// ItemsControl은 대표적으로 ComboBox, DataGrid와 같은 객체입니다.</param>
		/// <param name="value">설정할 사용여부 옵션 값. true이면, 사용여부가 항상 사용인 공통코드값만을 조회합니다.</param>
		public static void SetUsableCodeValueOnly(DependencyObject dependencyObject, string value)
		{
			bool usableCodeValueOnly;
			// TryParse leaves false on failure, so any text other than "True" or "False" (case
			// ignored) turns the usable-only filter off.
			bool.TryParse(value, out usableCodeValueOnly);
			dependencyObject.SetValue(UsableCodeValueOnlyProperty, usableCodeValueOnly);
		}

		/// <summary>
		/// 대상객체에 공통코드를 설정합니다.
		/// 대상컨트롤의 공통코드 의존성 속성이 변경되면 해당 이벤트가 호출됩니다.
		/// </summary>
		/// <param name="dependencyObject">공통코드를 사용하려고 하는 대상객체. 이는 ItemsControl이어야 합니다.
		/// ItemsControl은 대표적으로 ComboBox, DataGrid와 같은 객체입니다.</param>
		/// <param name="eventArgs"> 속성 변경 이벤트 인자 </param>
		private static void OnPropertiesChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs eventArgs)
		{
			// In the designer or Blend no codes are loaded, so the data file is not needed at
			// design time.
			if (ViewBaseInner.IsDesignMode(dependencyObject as FrameworkElement) || ViewBaseInner.IsRunningInBlend())
			{
				return;
			}

			// Every change to any of the four properties reloads the whole list. In XAML each
			// attribute set calls this again, so an early call may run before CodeID or the parent
			// filters are set. The last call decides the items.
			PopulateItemsControl(dependencyObject);
		}

		/// <summary>
		/// 공통코드값 목록을 UI컨트롤에 바인딩합니다.
		/// </summary>
		/// <param name="dependencyObject">공통코드를 사용하려고 하는 대상객체. 이는 ItemsControl이어야 합니다.
		/// ItemsControl은 대표적으로 ComboBox, DataGrid와 같은 객체입니다.</param>
		private static void PopulateItemsControl(DependencyObject dependencyObject)
		{
			// The target must be an ItemsControl. For any other object the cast gives null and the
			// next line throws NullReferenceException.
			ItemsControl itemsControl = dependencyObject as ItemsControl;

			string codeID = GetCodeID(itemsControl);
			string higherCode = GetHigherCode(itemsControl);
			string higherCodeValue = GetHigherCodeValue(itemsControl);
			bool usableCodeValueOnly = GetUsableCodeValueOnly(itemsControl);

			// A new provider per call starts with a null Manager, so no rows are kept between
			// calls or shared across controls.
			CommonCodeDatabaseProvider commonCodeDatabaseProvider = new CommonCodeDatabaseProvider();
			IList<CommonCodeT> codes = commonCodeDatabaseProvider.GetCode(codeID, higherCode, higherCodeValue, usableCodeValueOnly);

			// These paths name CommonCodeT properties. A misspelled name raises no error; it only
			// shows empty text or gives a null selection.
			itemsControl.DisplayMemberPath = "CodeValueDescription";

			Selector selector = itemsControl as Selector;
			// Only Selector controls such as ComboBox, ListBox or DataGrid get SelectedValuePath,
			// so their SelectedValue is the code value while the description is shown. Plain
			// ItemsControls only display.
			if (selector != null)
			{
                selector.SelectedValuePath = "CodeValue";
			}

			// ItemsSource is set last so the paths above already apply when the items are first
			// generated. Each reload replaces the whole list.
			itemsControl.ItemsSource = codes;
		}
	}
}
