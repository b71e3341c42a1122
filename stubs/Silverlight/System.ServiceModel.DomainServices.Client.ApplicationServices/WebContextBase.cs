// Stand-in for WCF RIA Services' System.ServiceModel.DomainServices.Client.ApplicationServices.WebContextBase: the
// application's web context; the one made last is Current.
namespace System.ServiceModel.DomainServices.Client.ApplicationServices
{
    public abstract class WebContextBase
    {
        private static WebContextBase _Current;

        protected WebContextBase()
        {
            _Current = this;
        }

        public static WebContextBase Current
        {
            get
            {
                if (_Current == null)
                {
                    throw new InvalidOperationException("There is no web context.");
                }
                return _Current;
            }
        }
    }
}
