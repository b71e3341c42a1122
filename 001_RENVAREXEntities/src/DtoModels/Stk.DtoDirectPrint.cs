/*
 * Carries the strings and options of a direct print request.
 */
using System.Collections.Generic;

namespace RENVAREX.Entities.DtoModels
{
  public class DtoDirectPrint
  {
    public string Un { get; set; }
    public string Cm { get; set; }
    public string WcfKey { get; set; }
    public string RepParameters { get; set; }
    private Dictionary<string, object> _Options;
    /// <summary>
    /// Never yields null: an unset field, or one set to null, gets a new empty dictionary on the
    /// next read.
    /// </summary>
    public Dictionary<string, object> Options { get { return _Options ?? (_Options = new Dictionary<string, object>()); } set { _Options = value; } }
  }
}
