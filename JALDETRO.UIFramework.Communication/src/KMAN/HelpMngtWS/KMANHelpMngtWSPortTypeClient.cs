using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace JALDETRO.UIFramework.Communication.KMAN.HelpMngtWS
{
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class KMANHelpMngtWSPortTypeClient : ClientBase<KMANHelpMngtWSPortType>, KMANHelpMngtWSPortType
	{
		public KMANHelpMngtWSPortTypeClient()
		{
		}

		public KMANHelpMngtWSPortTypeClient(string endpointConfigurationName)
			: base(endpointConfigurationName)
		{
		}

		public KMANHelpMngtWSPortTypeClient(string endpointConfigurationName, string remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		public KMANHelpMngtWSPortTypeClient(string endpointConfigurationName, EndpointAddress remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		public KMANHelpMngtWSPortTypeClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
			: base(binding, remoteAddress)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		retrievePrgmHelpResponse KMANHelpMngtWSPortType.retrievePrgmHelp(retrievePrgmHelpRequest request)
		{
			return base.Channel.retrievePrgmHelp(request);
		}

		public PrgmHelpSchResultVO retrievePrgmHelp(PrgmHelpSchCondiVO PrgmHelpSchCondiVO)
		{
			retrievePrgmHelpRequest request = new retrievePrgmHelpRequest();
			request.PrgmHelpSchCondiVO = PrgmHelpSchCondiVO;
			retrievePrgmHelpResponse retVal = ((KMANHelpMngtWSPortType)this).retrievePrgmHelp(request);
			return retVal.PrgmHelpSchResultVO;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		retrievePrgmCSRInfoFromITMSResponse KMANHelpMngtWSPortType.retrievePrgmCSRInfoFromITMS(retrievePrgmCSRInfoFromITMSRequest request)
		{
			return base.Channel.retrievePrgmCSRInfoFromITMS(request);
		}

		public CsrInfoVO[] retrievePrgmCSRInfoFromITMS(PrgmHelpSchCondiVO PrgmHelpSchCondiVO)
		{
			retrievePrgmCSRInfoFromITMSRequest request = new retrievePrgmCSRInfoFromITMSRequest();
			request.PrgmHelpSchCondiVO = PrgmHelpSchCondiVO;
			retrievePrgmCSRInfoFromITMSResponse retVal = ((KMANHelpMngtWSPortType)this).retrievePrgmCSRInfoFromITMS(request);
			return retVal.CsrInfoVO;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		retrievePrgmItemResponse KMANHelpMngtWSPortType.retrievePrgmItem(retrievePrgmItemRequest request)
		{
			return base.Channel.retrievePrgmItem(request);
		}

		public PrgmItemVO[] retrievePrgmItem(PrgmHelpSchCondiVO PrgmHelpSchCondiVO)
		{
			retrievePrgmItemRequest request = new retrievePrgmItemRequest();
			request.PrgmHelpSchCondiVO = PrgmHelpSchCondiVO;
			retrievePrgmItemResponse retVal = ((KMANHelpMngtWSPortType)this).retrievePrgmItem(request);
			return retVal.PrgmItemVO;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		savePrgmHelpResponse KMANHelpMngtWSPortType.savePrgmHelp(savePrgmHelpRequest request)
		{
			return base.Channel.savePrgmHelp(request);
		}

		public DefaultVO savePrgmHelp(PrgmHelpSchResultVO PrgmHelpSchResultVO)
		{
			savePrgmHelpRequest request = new savePrgmHelpRequest();
			request.PrgmHelpSchResultVO = PrgmHelpSchResultVO;
			savePrgmHelpResponse retVal = ((KMANHelpMngtWSPortType)this).savePrgmHelp(request);
			return retVal.DefaultVO;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		retrieveBizKnowlMenuTreeResponse KMANHelpMngtWSPortType.retrieveBizKnowlMenuTree(retrieveBizKnowlMenuTreeRequest request)
		{
			return base.Channel.retrieveBizKnowlMenuTree(request);
		}

		public BizKnowlMenuSchResultVO[] retrieveBizKnowlMenuTree(BizKnowlMenuVO BizKnowlMenuVO)
		{
			retrieveBizKnowlMenuTreeRequest request = new retrieveBizKnowlMenuTreeRequest();
			request.BizKnowlMenuVO = BizKnowlMenuVO;
			retrieveBizKnowlMenuTreeResponse retVal = ((KMANHelpMngtWSPortType)this).retrieveBizKnowlMenuTree(request);
			return retVal.BizKnowlMenuSchResultVO;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		registBizKnowlMenuResponse KMANHelpMngtWSPortType.registBizKnowlMenu(registBizKnowlMenuRequest request)
		{
			return base.Channel.registBizKnowlMenu(request);
		}

		public BizKnowlMenuSchResultVO registBizKnowlMenu(BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO)
		{
			registBizKnowlMenuRequest request = new registBizKnowlMenuRequest();
			request.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
			registBizKnowlMenuResponse retVal = ((KMANHelpMngtWSPortType)this).registBizKnowlMenu(request);
			return retVal.@int;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		updateBizKnowlMenuResponse KMANHelpMngtWSPortType.updateBizKnowlMenu(updateBizKnowlMenuRequest request)
		{
			return base.Channel.updateBizKnowlMenu(request);
		}

		public DefaultVO updateBizKnowlMenu(BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO)
		{
			updateBizKnowlMenuRequest request = new updateBizKnowlMenuRequest();
			request.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
			updateBizKnowlMenuResponse retVal = ((KMANHelpMngtWSPortType)this).updateBizKnowlMenu(request);
			return retVal.DefaultVO;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		moveBizKnowlMenuResponse KMANHelpMngtWSPortType.moveBizKnowlMenu(moveBizKnowlMenuRequest request)
		{
			return base.Channel.moveBizKnowlMenu(request);
		}

		public DefaultVO moveBizKnowlMenu(BizKnowlMenuSchResultVO BizKnowlMenuSchResultVO)
		{
			moveBizKnowlMenuRequest request = new moveBizKnowlMenuRequest();
			request.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
			moveBizKnowlMenuResponse retVal = ((KMANHelpMngtWSPortType)this).moveBizKnowlMenu(request);
			return retVal.DefaultVO;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		deleteBizKnowlMenuResponse KMANHelpMngtWSPortType.deleteBizKnowlMenu(deleteBizKnowlMenuRequest request)
		{
			return base.Channel.deleteBizKnowlMenu(request);
		}

		public DefaultVO deleteBizKnowlMenu(BizKnowlMenuSchResultVO[] BizKnowlMenuSchResultVO)
		{
			deleteBizKnowlMenuRequest request = new deleteBizKnowlMenuRequest();
			request.BizKnowlMenuSchResultVO = BizKnowlMenuSchResultVO;
			deleteBizKnowlMenuResponse retVal = ((KMANHelpMngtWSPortType)this).deleteBizKnowlMenu(request);
			return retVal.DefaultVO;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		saveBizKnowlResponse KMANHelpMngtWSPortType.saveBizKnowl(saveBizKnowlRequest request)
		{
			return base.Channel.saveBizKnowl(request);
		}

		public DefaultVO saveBizKnowl(BizKnowlVO[] BizKnowlVO)
		{
			saveBizKnowlRequest request = new saveBizKnowlRequest();
			request.BizKnowlVO = BizKnowlVO;
			saveBizKnowlResponse retVal = ((KMANHelpMngtWSPortType)this).saveBizKnowl(request);
			return retVal.DefaultVO;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		retrieveBizKnowlResponse KMANHelpMngtWSPortType.retrieveBizKnowl(retrieveBizKnowlRequest request)
		{
			return base.Channel.retrieveBizKnowl(request);
		}

		public BizKnowlVO[] retrieveBizKnowl(BizKnowlMenuSchCondiVO BizKnowlMenuSchCondiVO)
		{
			retrieveBizKnowlRequest request = new retrieveBizKnowlRequest();
			request.BizKnowlMenuSchCondiVO = BizKnowlMenuSchCondiVO;
			retrieveBizKnowlResponse retVal = ((KMANHelpMngtWSPortType)this).retrieveBizKnowl(request);
			return retVal.BizKnowlVO;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		retrieveDeptBizKnowlMenuPrgmResponse KMANHelpMngtWSPortType.retrieveDeptBizKnowlMenuPrgm(retrieveDeptBizKnowlMenuPrgmRequest request)
		{
			return base.Channel.retrieveDeptBizKnowlMenuPrgm(request);
		}

		public BizKnowlMenuSchResultVO[] retrieveDeptBizKnowlMenuPrgm(BizKnowlMenuSchCondiVO BizKnowlMenuSchCondiVO)
		{
			retrieveDeptBizKnowlMenuPrgmRequest request = new retrieveDeptBizKnowlMenuPrgmRequest();
			request.BizKnowlMenuSchCondiVO = BizKnowlMenuSchCondiVO;
			retrieveDeptBizKnowlMenuPrgmResponse retVal = ((KMANHelpMngtWSPortType)this).retrieveDeptBizKnowlMenuPrgm(request);
			return retVal.BizKnowlMenuSchResultVO;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		retrieveChargerPrgmListResponse KMANHelpMngtWSPortType.retrieveChargerPrgmList(retrieveChargerPrgmListRequest request)
		{
			return base.Channel.retrieveChargerPrgmList(request);
		}

		public ChargrPrgmListVO[] retrieveChargerPrgmList(string String)
		{
			retrieveChargerPrgmListRequest request = new retrieveChargerPrgmListRequest();
			request.String = String;
			retrieveChargerPrgmListResponse retVal = ((KMANHelpMngtWSPortType)this).retrieveChargerPrgmList(request);
			return retVal.ChargrPrgmListVO;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		savePrgmChargerListResponse KMANHelpMngtWSPortType.savePrgmChargerList(savePrgmChargerListRequest request)
		{
			return base.Channel.savePrgmChargerList(request);
		}

		public DefaultVO savePrgmChargerList(ChargrPrgmListVO[] ChargrPrgmListVO)
		{
			savePrgmChargerListRequest request = new savePrgmChargerListRequest();
			request.ChargrPrgmListVO = ChargrPrgmListVO;
			savePrgmChargerListResponse retVal = ((KMANHelpMngtWSPortType)this).savePrgmChargerList(request);
			return retVal.DefaultVO;
		}
	}
}
