/*
 * Shows one GenImages entry at a time in image1, chosen by _Index within _ListGenImages. Each
 * entry's raw bytes are decoded into a bitmap, unless its type is PDF, in which case a fixed
 * pdf.png resource is shown instead. The constructor and the Next and Previous handlers share
 * _Index and the list, and each of them updates _Index before reloading image1.Source. Zoom
 * changes vb1's size by a factor of two, and Rotate adds 90 degrees to image1's RenderTransform.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Reference.Silverlight.Views.RefGenImages
{
    public partial class pgGenImage : Page
    {
        #region "Properties"

        /// <summary>
        /// Holds the caller's own collection, so changes the caller makes to it are visible when
        /// paging.
        /// </summary>
        private ObservableCollection<GenImages> _ListGenImages = new ObservableCollection<GenImages>();
        /// <summary>
        /// The constructor does no bounds check, so a vIndex outside the list throws there.
        /// </summary>
        private int _Index;
        /// <summary>
        /// Degrees added per Rotate click.
        /// </summary>
        double angle = 90;
        #endregion

        public event EventHandler SubmitClicked;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public EventHandler SubmitClickedWD;
        #region "Constructor"
        public pgGenImage(ObservableCollection<GenImages> vListGenImages, int vIndex)
        {
            InitializeComponent();
            _Index = vIndex;
            this._ListGenImages = vListGenImages;

            // The type is null-safe, trimmed and upper-cased before comparing, so " pdf " counts
            // as PDF and a null type takes the bitmap path.
            if(!ToolsShare.Nvl(_ListGenImages[_Index].Img_Type, "").Trim().ToUpper().Equals("PDF"))
            { 
            image1.Source = GetImage(_ListGenImages[_Index].Img_Image);
            }
            else
            {
                var ss = new Uri("/RENVAREX.Silverlight;component/Images/pdf.png", UriKind.RelativeOrAbsolute);
                image1.Source = new BitmapImage(ss);
                
            }
        }
        #endregion
        #region "Private Methods"

        /// <summary>
        /// A null byte array returns null, which leaves image1 with no source.
        /// </summary>
        private BitmapImage GetImage(byte[] rawImageBytes)
        {
            if (rawImageBytes == null)
            {
                return null;
            }
            BitmapImage myBitmap = null;
            try
            {
                using (System.IO.MemoryStream tmpmStream = new System.IO.MemoryStream(rawImageBytes))
                {
                    tmpmStream.Seek(0, System.IO.SeekOrigin.Begin);
                    BitmapImage myNewBitmap = new BitmapImage();
                    myNewBitmap.SetSource(tmpmStream);
                    myBitmap = myNewBitmap;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return myBitmap;
        }
        #endregion
        #region "Control Events"
       
        private void btnZoomIn_Click(object sender, RoutedEventArgs e)
        {
            // Doubles vb1, for example 400 to 800. Zoom out halves it, so an in-then-out pair
            // returns to the same size.
            vb1.Width = vb1.Width * 2;
            vb1.Height = vb1.Height * 2;
        }
        private void btnZoomOut_Click(object sender, RoutedEventArgs e)
        {
            vb1.Width = vb1.Width / 2;
            vb1.Height = vb1.Height / 2;
        }

        private void btnRotate_Click(object sender, RoutedEventArgs e)
        {
            RotateTransform rotateTransform1 = new RotateTransform();

            // The previous angle is kept only when the current transform is a RotateTransform, so
            // the first click goes from 0 to 90.
            if (image1.RenderTransform is RotateTransform r)
            {
                rotateTransform1.Angle = r.Angle;
            }
            rotateTransform1.Angle += angle;
            // Wraps 270 + 90 = 360 back to 0, so the angle cycles 90, 180, 270, 0.
            if (rotateTransform1.Angle == 360)
            {
                rotateTransform1.Angle = 0;
            }
            // With image1 fixed at 500 by 500, the pivot is (250, 250), the image's centre.
            rotateTransform1.CenterX = image1.Width / 2;
            rotateTransform1.CenterY = image1.Height / 2;

            image1.RenderTransform = rotateTransform1;
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {

            // Ignored at the last entry. For example, with Count 3 and _Index 2, the test 3 > 3
            // fails.
            if (_ListGenImages.Count > _Index + 1)
            {
                _Index = _Index + 1;
                if (!ToolsShare.Nvl(_ListGenImages[_Index].Img_Type, "").Trim().ToUpper().Equals("PDF"))
                {
                    image1.Source = GetImage(_ListGenImages[_Index].Img_Image);

                }
                else
                {
                    var ss = new Uri("/RENVAREX.Silverlight;component/Images/pdf.png", UriKind.RelativeOrAbsolute);
                    image1.Source = new BitmapImage(ss);

                }

            }
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {

            // Ignored at the first entry, so _Index never goes below 0.
            if (_Index > 0)
            {
                _Index = _Index - 1;
                if (!ToolsShare.Nvl(_ListGenImages[_Index].Img_Type, "").Trim().ToUpper().Equals("PDF"))
                {

                    image1.Source = GetImage(_ListGenImages[_Index].Img_Image);

                }
                else
                {
                    var ss = new Uri("/RENVAREX.Silverlight;component/Images/pdf.png", UriKind.RelativeOrAbsolute);
                    image1.Source = new BitmapImage(ss);

                }

            }
        }
        #endregion

        private void image1_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Any size change is overridden back to 500 by 500, which also keeps the rotation
            // centre stable.
            image1.Height = 500;
            image1.Width = 500;
        }
    }
}
