/*
 * Hosts a zoom control whose Scale value starts at 50 and is kept between 0.1 and 100 by one-unit
 * steps. Step requests come either through the two lazily created DelegateCommand properties or
 * through the two routed-command handlers, and both paths run the same IncreaseScale and
 * DecreaseScale methods. Every write to Scale or Authority raises PropertyChanged so bound views
 * refresh.
 */
using JALDETRO.UIFramework.FxExtension;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace JALDETRO.UIFramework.UI
{
	/// <summary>
	/// SampleBrowserViewHost.xaml 的交互逻辑
	/// </summary>
	public partial class SampleBrowserViewHost :UserControl, INotifyPropertyChanged
	{
		private string authority;
		/// <summary>
		/// Initial zoom value. Only IncreaseScale and DecreaseScale keep later values within 0.1 to
		/// 100, since the Scale setter itself applies no bounds.
		/// </summary>
		private double scale = 50;

		public SampleBrowserViewHost()
		{
			this.InitializeComponent();
			this.SizeChanged += new SizeChangedEventHandler(this.TaskViewHost_SizeChanged);


		}

		private void TaskViewHost_SizeChanged(object sender, SizeChangedEventArgs e)
		{

		}

		/// <summary>
		/// 获取 浏览器放缩滑块的最小改变幅度
		/// </summary>
		public double SliderSmallChange
		{
			get { return 1.0; }
		}

		/// <summary>
		/// 获取或设置 浏览器放缩的权限
		/// </summary>
		public string Authority
		{
			get { return this.authority; }
			set
			{
				this.authority = value;
				OnPropertyChanged(this.GetPropertyName(o => o.Authority));
			}
		}

		/// <summary>
		/// 获取或设置 浏览器放缩比例
		/// </summary>
		public double Scale
		{
			get { return this.scale; }
			set
			{
				this.scale = value;
				OnPropertyChanged(this.GetPropertyName(o => o.Scale));
			}
		}

		ICommand increaseScaleCommand = null;
		ICommand decreaseScaleCommand = null;

		/// <summary>
		/// 获取放大浏览器命令
		/// </summary>
		public ICommand IncreaseScaleCommand
		{
			get
			{
				// Created on first read and then cached, so every binding gets the same command
				// instance.
				if (increaseScaleCommand == null)
				{
					increaseScaleCommand = new Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object>(this.IncreaseScale);
				}
				return increaseScaleCommand;
			}
		}

		/// <summary>
		/// 获取 缩小浏览器命令
		/// </summary>
		public ICommand DecreaseScaleCommand
		{
			get
			{
				if (decreaseScaleCommand == null)
				{
					decreaseScaleCommand = new Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object>(DecreaseScale);
				}
				return decreaseScaleCommand;
			}
		}

		// 放大浏览器
		private void IncreaseScale(object arg)
		{
			// Steps first and clamps afterward, so a clamped step raises PropertyChanged twice:
			// from 99.5 the value goes to 100.5, then to 100.
			this.Scale += this.SliderSmallChange;
			if (this.Scale >= 100.0)
			{
				this.Scale = 100.0;
			}
		}

		// 缩小浏览器
		private void DecreaseScale(object arg)
		{
			// Same step-then-clamp order: from 0.5 the value goes to -0.5, then is set to 0.1.
			this.Scale -= this.SliderSmallChange;
			if (this.Scale <= 0.1)
			{
				this.Scale = 0.1;
			}
		}

		#region INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// 通知绑定的属性值发生了变化
		/// </summary>
		/// <param name="propertyName">属性名称</param>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion

		// 放大浏览器命令
		private void IncreaseZoom_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			// Passes null because the step methods ignore their argument.
			this.IncreaseScale(null);
		}

		// 缩小浏览器命令
		private void DecreaseZoom_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			this.DecreaseScale(null);
		}
	}
}
