using RENVAREX.FixStrings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace RENVAREX.BasicEntities
{
    /// <summary>
    /// Container used to contain the execution results
    /// </summary>
    public abstract class OperationReValBasic
    {
        public HttpStatusCode? HttpStatusCode { get; set; }
        /// <summary>
        /// Created lazily by the LstErrorItem getter, so a result with no errors keeps no list.
        /// </summary>
        List<ErrorItem> _LstErrorItem = null;
        public Dictionary<string, string> Other { get; set; } = null;

        /// <summary>
        /// The error item that might contains the exception messages in certains cases.
        /// </summary>
        public List<ErrorItem> LstErrorItem
        {
            // Never returns null; reading this property allocates an empty list on first access.
            get
            {
                if (_LstErrorItem == null)
                {
                    _LstErrorItem = new List<ErrorItem>();
                }
                return _LstErrorItem;
            }
            // Assigning null is allowed; the next read replaces it with a new empty list.
            set
            {
                this._LstErrorItem = value;
            }
        }
        /// <summary>
        /// Clone existing OpeartionReValBasic.
        /// </summary>
        /// <param name="opr">Existing material to copy from</param>
        protected OperationReValBasic(OperationReValBasic opr)
        {
            // The list and dictionary are shared by reference, not copied, so errors added to
            // either result appear in both.
            _LstErrorItem = opr._LstErrorItem;
            Other = opr.Other;
            // HttpStatusCode is not copied and starts out null in the new result.
            IsSuccess = opr.IsSuccess;
        }
        /// <summary>
        /// Default Empty Constructor
        /// </summary>
        public OperationReValBasic()
        {

        }
        /// <summary>
        /// DisplayErrorsToOneString use to join all error together. Each error is separated by <see cref="Environment.NewLine"/>
        /// </summary>
        /// <returns></returns>
        public string DisplayErrorsToOneString()
        {
            // Returns an empty string when there are no errors; a null description joins as an
            // empty line.
            return string.Join(Environment.NewLine, LstErrorItem.Select(c => c.Description));
        }
        /// <summary>
        /// AddError string based error.
        /// </summary>
        /// <param name="description"></param>
        /// <returns></returns>
        [Obsolete("This should be used only in Http services, instead use AddError(HitErrorNum , [string])")]
        public bool AddError(string description)
        {
            LstErrorItem.Add(new ErrorItem() { Description = description });
            // Always returns true, whatever was added.
            return true;
        }
        /// <summary>
        /// Add Error with a num. This mehtod is used in legacy apps.
        /// </summary>
        /// <param name="num"></param>
        /// <param name="description"></param>
        /// <returns></returns>
        [Obsolete("This used in legacy apps, instead use AddError(HitErrorNum , [string])")]
        public bool AddError(int num, string description)
        {
            LstErrorItem.Add(new ErrorItem() { Num = num, Description = description });
            return true;
        }
        /// <summary>
        /// Add Error item with a num and subnum. This mehtod is used in legacy apps.
        /// </summary>
        /// <param name="num"></param>
        /// <param name="description"></param>
        /// <param name="numSub1"></param>
        /// <returns></returns>
        [Obsolete("This used in legacy apps, instead use AddError(HitErrorNum , [string])")]
        public bool AddError(int num, string description, int numSub1)
        {
            LstErrorItem.Add(new ErrorItem() { Num = num, NumSub1 = numSub1, Description = description });
            return true;
        }
        /// <summary>
        /// Add exception as a error item. This mehtod is used in legacy apps.
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        [Obsolete("This used in legacy apps, instead use AddError(HitErrorNum , [string])")]
        public bool AddError(Exception ex)
        {
            // Stores the exception only as text, so its type and stack are not kept as objects.
            LstErrorItem.Add(new ErrorItem() { Description = ToolsShare.ExceptionToString(ex) });
            return true;
        }
        /// <summary>
        /// Add err item.
        /// </summary>
        /// <param name="errorNum"></param>
        /// <param name="description"></param>
        public bool AddError(HitErrorNum errorNum, string description = null)
        {
            // The description may be null, leaving only the error number.
            LstErrorItem.Add(new ErrorItem() { ErrorNum = errorNum, Description = description });
            return true;
        }
        /// <summary>
        /// If there is an error, set is success to false. Otherwise leave it as it is.
        /// </summary>
        public bool SetIsSuccessFromLstErrorItem()
        {
            // Checks the field instead of the property, so no empty list is allocated just to test
            // it.
            if (_LstErrorItem != null)
            {
                // Only ever lowers IsSuccess; a true value is never set here, so callers must set
                // success themselves.
                if (_LstErrorItem.Count > 0)
                    IsSuccess = false;
            }
            return IsSuccess;
        }
        /// <summary>
        /// Indicate Execution Success
        /// </summary>
        public bool IsSuccess { get; set; }
    }
}
