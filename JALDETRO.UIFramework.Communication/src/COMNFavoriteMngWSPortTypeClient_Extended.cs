/*
 * Wraps the generated favorites client so its four operations can run behind a caller-supplied
 * IWaitMessageBox. Each operation takes a FavoriteVO by ref. All four follow one pattern: with no
 * box, the inherited method is called directly. Otherwise the value goes into Arguments, a lambda
 * calling the inherited method becomes Subroutine, and ShowByModal is called. The value the lambda
 * captured is then written back to the caller's ref argument.
 */
using System;
using JALDETRO.UIFramework.Communication.COMN.FavoriteMngWS;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace JALDETRO.UIFramework.Communication
{
    public class COMNFavoriteMngWSPortTypeClient_Extended : JALDETRO.UIFramework.Communication.COMN.FavoriteMngWS.COMNFavoriteMngWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        /// <summary>
        /// Setting this back to null switches all four methods to direct calls.
        /// </summary>
        IWaitMessageBox waitMessageBox = null;
        public IWaitMessageBox WaitMessageBox { get => waitMessageBox; set => waitMessageBox = value; }
        public COMNFavoriteMngWSPortTypeClient_Extended() { }
        public COMNFavoriteMngWSPortTypeClient_Extended(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public COMNFavoriteMngWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNFavoriteMngWSPortTypeClient_Extended(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNFavoriteMngWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public void createFavorite(ref FavoriteVO FavoriteVO)
        {
            if (WaitMessageBox == null)
            {
                base.createFavorite(ref FavoriteVO);
            } else
            {
                // C# does not let a lambda use a ref parameter. So the lambda receives its own
                // copy, passes that copy by ref to the inherited method, and hands the updated
                // value out through this captured local.
                FavoriteVO refParam = null;
                WaitMessageBox.Arguments = new object[] { FavoriteVO };
                WaitMessageBox.Subroutine = new Action<FavoriteVO>(condi =>
                {
                    // base is used so the call reaches the inherited client method instead of
                    // re-entering this wrapper.
                    base.createFavorite(ref condi);
                    // Keeps whatever the inherited call left in the ref argument, which may be a
                    // different object from the one sent.
                    refParam = condi;
                });
                WaitMessageBox.ShowByModal();
                // refParam stays null unless the subroutine ran, and in that case the caller's
                // variable is overwritten with null.
                FavoriteVO = refParam;
            }
        }

        public void retrieveFavorite(ref FavoriteVO FavoriteVO)
        {
            if (WaitMessageBox == null)
            {
                base.retrieveFavorite(ref FavoriteVO);
            }
            else
            {
                // Same copy-out pattern as createFavorite; only the inherited method being called
                // differs.
                FavoriteVO refParam = null;
                WaitMessageBox.Arguments = new object[] { FavoriteVO };
                WaitMessageBox.Subroutine = new Action<FavoriteVO>(condi =>
                {
                    base.retrieveFavorite(ref condi);
                    refParam = condi;
                });
                WaitMessageBox.ShowByModal();
                FavoriteVO = refParam;
            }
        }

        public void updateFavorite(ref FavoriteVO FavoriteVO)
        {
            if (WaitMessageBox == null)
            {
                base.updateFavorite(ref FavoriteVO);
            }
            else
            {
                // Same copy-out pattern as createFavorite, applied to the update call.
                FavoriteVO refParam = null;
                WaitMessageBox.Arguments = new object[] { FavoriteVO };
                WaitMessageBox.Subroutine = new Action<FavoriteVO>(condi =>
                {
                    base.updateFavorite(ref condi);
                    refParam = condi;
                });
                WaitMessageBox.ShowByModal();
                FavoriteVO = refParam;
            }
        }

        public void deleteFavorite(ref FavoriteVO FavoriteVO)
        {
            if (WaitMessageBox == null)
            {
                base.deleteFavorite(ref FavoriteVO);
            }
            else
            {
                // Same copy-out pattern as createFavorite, applied to the delete call.
                FavoriteVO refParam = null;
                WaitMessageBox.Arguments = new object[] { FavoriteVO };
                WaitMessageBox.Subroutine = new Action<FavoriteVO>(condi =>
                {
                    base.deleteFavorite(ref condi);
                    refParam = condi;
                });
                WaitMessageBox.ShowByModal();
                FavoriteVO = refParam;
            }
        }
    }
}
