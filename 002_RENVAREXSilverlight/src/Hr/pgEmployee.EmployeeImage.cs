/*
 * Loads and saves the employee photo on this page through the images WCF service, keyed by page
 * name, sub-name "EmpImage" and _EmpId. getEmployeeImage fetches the image list and shows the
 * first entry's bytes in empImg. redrawEmployeeImage sends the same key to the save call and keeps
 * the returned list in _ListGenImages. Each call opens its own channel and clears the busy
 * indicator in finally.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.IO;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Utilities;
using System.ServiceModel;
using RENVAREX.Entities.Reference;

using RENVAREX.Entities.OtherEntities;
using Microsoft.Win32;
using System.Windows.Controls.Primitives;

using RENVAREX.Entities;

using RENVAREX.Entities.OtherEntities.Others;



using RENVAREX.Entities.Reference;












namespace RENVAREX.Silverlight.Hr
{
  public partial class pgEmployee : Page
  {
    private async void getEmployeeImage()
    {
      ArgImage vArgImage;
      ObservableCollection<RENVAREX.Entities.Reference.GenImages> vlist;
      // Busy indicator, label and disabled button stay on until finally, so the button cannot
      // start a second load while one is running.
      MybusyIndicator.IsBusy = true;
      lblImageLoad.Visibility = System.Windows.Visibility.Visible;
      btnImg.IsEnabled = false;
      var channel = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.CreateChannel<RENVAREX.Silverlight.RefGenImages.svcGenImagesClient, RENVAREX.Silverlight.RefGenImages.svcGenImages>();
      try
      {
        vArgImage = new ArgImage();
        vArgImage.App_Name = "pgEmployee";
        vArgImage.App_Sub_Name = "EmpImage";
        vArgImage.vId = _EmpId;
        vlist = await RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.AwaitFromAsync<ArgImage, ObservableCollection<RENVAREX.Entities.Reference.GenImages>>(channel.BeginLoadGenImagesToArr, channel.EndLoadGenImagesToArr, vArgImage);
        if (vlist != null)
        {
          // An empty list, or a first entry with no bytes, leaves the current picture unchanged;
          // the return still runs finally.
          if (vlist.Count == 0) return;
          if (vlist.FirstOrDefault().Img_Image == null) return;
          Stream vStreamImg = new MemoryStream(vlist.FirstOrDefault().Img_Image);
          empImg.Source = null;
          BitmapImage vbitmapImg = new BitmapImage();
          vbitmapImg.SetSource(vStreamImg);
          empImg.Source = vbitmapImg;
        }
      }
      catch
      {
        throw;
      }
      finally
      {
        lblImageLoad.Visibility = System.Windows.Visibility.Collapsed;
        MybusyIndicator.IsBusy = false;
        btnImg.IsEnabled = true;
      }
    }
    //    
    private async void redrawEmployeeImage()
    {
      RENVAREX.Entities.OtherEntities.Others.ArgImage vArgImage;
      
      // Needs a nonzero employee id and a non-blank file name. A null _EmpId becomes 0 through
      // Nvl, so the method only clears the busy indicator and skips the service call.
      if (ToolsShare.Nvl(_EmpId,0)==0 || ToolsShare.Nvl(_ImgFileName,"").Trim().Length==0)
      {
        MybusyIndicator.IsBusy = false;
        return;
      }
      var channel = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.CreateChannel<RENVAREX.Silverlight.RefGenImages.svcGenImagesClient, RENVAREX.Silverlight.RefGenImages.svcGenImages>();
      try
      {
        vArgImage = new ArgImage();        
        vArgImage.App_Name = "pgEmployee";
        vArgImage.App_Sub_Name = "EmpImage";
        vArgImage.vId = _EmpId;
        // Only the key fields are set on the argument before the save call.
        _ListGenImages = await RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.AwaitFromAsync<RENVAREX.Entities.OtherEntities.Others.ArgImage, ObservableCollection<RENVAREX.Entities.Reference.GenImages>>(channel.BeginSavePics, channel.EndSavePics, vArgImage);
      }
      catch (Exception)
      {
        throw;
      }
      finally
      {
        // Only the busy indicator is reset here; unlike getEmployeeImage, the label and button are
        // left as they are.
        MybusyIndicator.IsBusy = false;
      }
    }
  }
}
