/*
 * Bundles an id, two application name strings, the int properties With_Pics and With_PDF, an image
 * id and two ObservableCollection<GenImages> lists. Every setter calls the inherited SetProperty,
 * and no property is computed from another.
 */
using System.ServiceModel;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
using RENVAREX.Entities.Reference;

namespace RENVAREX.Entities.OtherEntities.Others
{
    /// <summary>
    /// Purpose: Entity class for ArgImage
    /// </summary>
    public class ArgImage : BaseNotifyPropertyChanged
    {
        #region EntityProperties


        /// <summary>
        /// The backing field is _Id but the public property is named vId, so code or bindings that
        /// look the value up by name must use vId.
        /// </summary>
        private decimal? _Id;
        public  decimal? vId
        {
            get
            {
                return _Id;
            }
            set
            {
                SetProperty(ref _Id, value);
            }
        }     

        private string _AppName;
        public  string App_Name
        {
            get
            {
                return _AppName;
            }
            set
            {
                SetProperty(ref _AppName, value);
            }
        }

        private string _AppSubName;
        public  string App_Sub_Name
        {
            get
            {
                return _AppSubName;
            }
            set
            {
                SetProperty(ref _AppSubName, value);
            }
        }
        /// <summary>
        /// With_Pics and With_PDF are plain ints, not bools, so they default to 0 and accept any
        /// integer; this class gives no meaning to particular values.
        /// </summary>
        private int _WithPics;
        public  int With_Pics
        {
            get
            {
                return _WithPics;
            }
            set
            {
                SetProperty(ref _WithPics, value);
            }
        }
        private int _WithPDF;
        public  int With_PDF
        {
            get
            {
                return _WithPDF;
            }
            set
            {
                SetProperty(ref _WithPDF, value);
            }
        }

        private decimal? _ImgId;
        public  decimal? Img_Id
        {
            get
            {
                return _ImgId;
            }
            set
            {
                SetProperty(ref _ImgId, value);
            }
        }
        /// <summary>
        /// Both image lists are null until assigned. As ObservableCollection instances they raise
        /// CollectionChanged when items are added or removed, while this setter runs only when the
        /// whole collection is replaced.
        /// </summary>
        private ObservableCollection<GenImages> _ListGenImages;
        public ObservableCollection<GenImages> List_Gen_Images
        {
            get { return _ListGenImages; }
            set
            {
                SetProperty(ref _ListGenImages, value);
            }
        }

        /// <summary>
        /// List_Gen_Images_Deleted is a separate collection; nothing here moves an item out of
        /// List_Gen_Images, so keeping the two in step is up to the caller.
        /// </summary>
        private ObservableCollection<GenImages> _ListGenImagesDeleted;
        public ObservableCollection<GenImages> List_Gen_Images_Deleted
        {
            get { return _ListGenImagesDeleted; }
            set
            {
                SetProperty(ref _ListGenImagesDeleted, value);
            }
        }
        #endregion
    }

}
