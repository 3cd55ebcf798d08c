/*
 * Configures a search control for corporate customers. The constructor sets the code and name
 * titles and binding paths, turns off filter search, and plugs in a service for direct code or
 * name lookups. Detailed search runs through the OnDetailSearch event. Its handler fills the
 * control's condition object from the keyword, shows a dialog through the popup host, and copies
 * the chosen customer's number and name into CodeValue and NameValue before raising the selection.
 */
using System.Windows;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls.COMN.UserTechSuptWS;
using JALDETRO.UIFramework.Communication;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class CorpCustSearchControl : CommonSearchControl
    {
        // DependencyProperty를 등록합니다.
        public static readonly DependencyProperty CorpCustSearchVOProperty =
            DependencyProperty.Register("CorpCustSearchVO", typeof(UserOposCorpCustSchCondiVO), typeof(CorpCustSearchControl), new PropertyMetadata(new UserOposCorpCustSchCondiVO()));

        public UserOposCorpCustSchCondiVO CorpCustSearchVO
        {
            get { return (UserOposCorpCustSchCondiVO)GetValue(CorpCustSearchVOProperty); }
            set { SetValue(CorpCustSearchVOProperty, value); }
        }
        public CorpCustSearchControl()
        {
            CodeTitle = "법인고객번호";
            NameTitle = "법인명";
            CodePath = "corpCustno";
            NamePath = "corpCustNm";


            NeedAdditionalData = true;
            AllowFilterSearch = false;
            // Gives each control its own condition object, because the metadata default is a
            // single instance that every control would otherwise share.
            this.CorpCustSearchVO = new UserOposCorpCustSchCondiVO();

            // ICodeSearchService를 직접 구현하는 방법
            this.CodeSearchService = new CorpCustSearchService();

            // 상세 조회
            this.OnDetailSearch += new System.EventHandler<DetailSearchInputParameter>(CorpCustSearchControl_OnDetailSearch);
        }

        private void CorpCustSearchControl_OnDetailSearch(object sender, DetailSearchInputParameter e)
        {
            DialogParameter param = new DialogParameter();
            param.Width = 840;
            param.Height = 680;
            param.HideOKButton = true;
            param.HideCancelButton = true;
            param.Standardization = "Standard";

            // The field matching the keyword type takes the keyword and the other is cleared.
            if (e.KeywordType == SearchKeywordType.Name)
            {
                this.CorpCustSearchVO.corpCustNm = e.Keyword;
                this.CorpCustSearchVO.corpCustno = string.Empty;
            }
            else
            {
                this.CorpCustSearchVO.corpCustno = e.Keyword;
                this.CorpCustSearchVO.corpCustNm = string.Empty;
            }

            param.Input = this.CorpCustSearchVO;

            // With no popup host, the user sees a message and the handler returns before Output is
            // read, so nothing is selected.
            IPopupHost host = this.GetPopupHost();
            if (host != null)
            {
                host.ShowDialog(DetailSearchViewKey, param);
            }
            else
            {
                MessageBox.Show("MainWindow가 없습니다.\n기술팀에 문의바랍니다.");
                return;
            }

            object result = param.Output;

            // When Output is null, CodeValue and NameValue keep their previous values and no
            // selection is raised.
            if (result != null)
            {
                UserOposCorpCustSchResultJsonVO customer = result as UserOposCorpCustSchResultJsonVO;
                this.CodeValue = customer.corpCustno;
                this.NameValue = customer.corpCustNm;

                // The raw dialog output is passed on, after the code and name have already been
                // set.
                this.RaiseCodeSelected(result);
            }
        }

        public void InitializeControl()
        {
            base.InitializeControl();
        }
    }
}
