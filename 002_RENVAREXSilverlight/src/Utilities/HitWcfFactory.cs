using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows;

namespace RENVAREX.Silverlight.Utilities
{
    /// <summary>
    /// WCFクライアントのファクトリクラス
    /// </summary>
    public class HitWcfFactory
    {
        /// <summary>
        /// WCFクライアントを生成する
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T Create<T>() where T :class,new()
        {
            var client = (T)Activator.CreateInstance(typeof(T), CreateBinding(), CreateAddress(typeof(T)));
            // Endpoint is found by reflection, so any generated client type works. A type without
            // that property is returned without the behaviour.
            var endpoint = client.GetType().GetProperty("Endpoint")?.GetValue(client, null);
            if (endpoint != null)
                ((System.ServiceModel.Description.ServiceEndpoint)endpoint).EndpointBehaviors.Add(new RenvarexWcfBehavior());
            return client;
        }
        /// <summary>
        /// ChannelFactoryを経由させる派生クラス用
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static TChannel CreateChannel<T,TChannel>() where T :System.ServiceModel.ClientBase<TChannel> ,new() where TChannel : class
        {
            var client = (T)Activator.CreateInstance(typeof(T), CreateBinding(), CreateAddress(typeof(T)));
            var endpoint = client.GetType().GetProperty("Endpoint")?.GetValue(client, null);
            // The behaviour is added before InnerChannel is read, so the channel built from this
            // endpoint includes it.
            if (endpoint != null)
                ((System.ServiceModel.Description.ServiceEndpoint)endpoint).EndpointBehaviors.Add(new RenvarexWcfBehavior());
            // Only the channel is returned, and the caller never sees the client object.
            return (TChannel)client.InnerChannel;
        }

        /// <summary>
        /// A channel's Begin/End pair with one argument, as an awaitable task
        /// </summary>
        public static System.Threading.Tasks.Task<TResult> AwaitFromAsync<TArg, TResult>(Func<TArg, AsyncCallback, object, IAsyncResult> beginMethod, Func<IAsyncResult, TResult> endMethod, TArg arg)
        {
            return System.Threading.Tasks.Task<TResult>.Factory.FromAsync(beginMethod, endMethod, arg, null);
        }

        /// <summary>
        /// .NET's WCF client reads no config file: the binding the ClientConfig gave, with large quotas.
        /// </summary>
        private static Binding CreateBinding()
        {
            var binding = new BasicHttpBinding(Application.Current.Host.Source.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            return binding;
        }

        /// <summary>
        /// The service address as LogIn.LoadImag builds its URL: host source origin + AppFolder + /Services/ + contract name + .svc
        /// </summary>
        private static EndpointAddress CreateAddress(Type clientType)
        {
            var type = clientType;
            while (!(type.IsGenericType && type.GetGenericTypeDefinition() == typeof(ClientBase<>)))
                type = type.BaseType;
            Uri path = new Uri(new UriBuilder(
            Application.Current.Host.Source.Scheme,
            Application.Current.Host.Source.Host,
            Application.Current.Host.Source.Port).Uri, string.Format("{0}/Services/{1}.svc",
                 Application.Current.Host.InitParams["AppFolder"], type.GetGenericArguments()[0].Name));
            return new EndpointAddress(path);
        }

    }
}
