using JALDETRO.UIFramework.Communication;

namespace JALDETRO.UIFramework.Communication.COMN.FavoriteMngWS
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class COMNFavoriteMngWSPortTypeClient : System.ServiceModel.ClientBase<COMNFavoriteMngWSPortType>, COMNFavoriteMngWSPortType
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="COMNFavoriteMngWSPortTypeClient"/> class.
        /// </summary>
        public COMNFavoriteMngWSPortTypeClient()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="COMNFavoriteMngWSPortTypeClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the endpoint configuration.</param>
        public COMNFavoriteMngWSPortTypeClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="COMNFavoriteMngWSPortTypeClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public COMNFavoriteMngWSPortTypeClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="COMNFavoriteMngWSPortTypeClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public COMNFavoriteMngWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="COMNFavoriteMngWSPortTypeClient"/> class.
        /// </summary>
        /// <param name="binding">The binding.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public COMNFavoriteMngWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Create favorite.
        /// </summary>
        /// <param name="request">object.</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createFavoriteResponse COMNFavoriteMngWSPortType.createFavorite(createFavoriteRequest request)
        {
            return base.Channel.createFavorite(request);
        }

        /// <summary>
        /// Create favorite information.
        /// </summary>
        /// <param name="FavoriteVO">お気に入り登録結果情報</param>
        public void createFavorite(ref JALDETRO.UIFramework.Communication.FavoriteVO FavoriteVO)
        {
            createFavoriteRequest inValue = new createFavoriteRequest();
            inValue.FavoriteVO = FavoriteVO;
            createFavoriteResponse retVal = ((COMNFavoriteMngWSPortType)(this)).createFavorite(inValue);
            FavoriteVO = retVal.FavoriteVO;
        }


        /// <summary>
        /// Reteive favorite.
        /// </summary>
        /// <param name="request">object.</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveFavoriteResponse COMNFavoriteMngWSPortType.retrieveFavorite(retrieveFavoriteRequest request)
        {
            return base.Channel.retrieveFavorite(request);
        }

        /// <summary>
        /// Retrieves the favorite information list.
        /// </summary>
        /// <param name="FavoriteVO">お気に入り情報取得結果情報</param>
        public void retrieveFavorite(ref JALDETRO.UIFramework.Communication.FavoriteVO FavoriteVO)
        {
            retrieveFavoriteRequest inValue = new retrieveFavoriteRequest();
            inValue.FavoriteVO = FavoriteVO;
            retrieveFavoriteResponse retVal = ((COMNFavoriteMngWSPortType)(this)).retrieveFavorite(inValue);
            FavoriteVO = retVal.FavoriteVO;
        }


        /// <summary>
        /// Update favorite.
        /// </summary>
        /// <param name="request">object.</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateFavoriteResponse COMNFavoriteMngWSPortType.updateFavorite(updateFavoriteRequest request)
        {
            return base.Channel.updateFavorite(request);
        }

        /// <summary>
        /// Updates the favorite information.
        /// </summary>
        /// <param name="FavoriteVO">お気に入り情報更新結果情報</param>
        public void updateFavorite(ref JALDETRO.UIFramework.Communication.FavoriteVO FavoriteVO)
        {
            updateFavoriteRequest inValue = new updateFavoriteRequest();
            inValue.FavoriteVO = FavoriteVO;
            updateFavoriteResponse retVal = ((COMNFavoriteMngWSPortType)(this)).updateFavorite(inValue);
            FavoriteVO = retVal.FavoriteVO;
        }


        /// <summary>
        /// Delete favorite.
        /// </summary>
        /// <param name="request">object.</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteFavoriteResponse COMNFavoriteMngWSPortType.deleteFavorite(deleteFavoriteRequest request)
        {
            return base.Channel.deleteFavorite(request);
        }

        /// <summary>
        /// Delete favorite information.
        /// </summary>
        /// <param name="FavoriteVO">お気に入り情報削除結果情報</param>
        public void deleteFavorite(ref JALDETRO.UIFramework.Communication.FavoriteVO FavoriteVO)
        {
            deleteFavoriteRequest inValue = new deleteFavoriteRequest();
            inValue.FavoriteVO = FavoriteVO;
            deleteFavoriteResponse retVal = ((COMNFavoriteMngWSPortType)(this)).deleteFavorite(inValue);
            FavoriteVO = retVal.FavoriteVO;
        }

    }
}
