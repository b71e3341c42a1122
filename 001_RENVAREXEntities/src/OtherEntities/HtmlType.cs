/*
 * Describes what special HTML a column renders: a Type string plus optional combo-box data, action
 * names and extra attributes. The static fields supply the known Type values, and the two
 * combo-box constructors set Type themselves, while the parameterless one leaves Type null.
 */
using System;
using System.Collections.Generic;

namespace RENVAREX.Entities.OtherEntities
{
  public   class HtmlType
    {
      /// <summary>
      /// These are mutable static fields rather than constants, so Type receives whatever value the
      /// field holds when the constructor runs.
      /// </summary>
      public static string Submit = "Submit";
      public static string Button = "Button";
      public static string ButtonRemove = "ButtonRemove";
      public static string ButtonEdit = "ButtonEdit";
      public static string ComboBox = "ComboBox";
      public static string ComboBoxForEachRow = "ComboBoxForEachRow";
      public static string ButtonPlusMinus = "ButtonPlusMinus";
        public static string ButtonPlus = "ButtonPlus";
        public static string ButtonMinus = "ButtonMinus";
    
       public HtmlType()
        {
            
        }
        public HtmlType(CmbSelectedList vCmbSelectedList)
        {
            Type = ComboBox;
            this.CmbSelectedList = vCmbSelectedList;
        }
        public HtmlType( CmbSelectedList vCmbSelectedList,string comboBoxForEachRowProperityName)
        {
            ComboBoxForEachRowProperityName = comboBoxForEachRowProperityName;
            Type = ComboBoxForEachRow;
            this.CmbSelectedList = vCmbSelectedList;
        }
        public string Type { get; set; }
         public string ComboBoxForEachRowProperityName { get; set; }
         public string ActionName { get; set; }
        public string ActionController { get; set; }
        public Dictionary<string, string> AttributeDic { get; set; }

        public CmbSelectedList CmbSelectedList { get; set; }
    }
}
