using System.Net.Http;
using System.Net.Http.Headers;

namespace RENVAREX.Silverlight.Utilities
{
    /// <summary>
    /// WCFクライアントのファクトリクラス
    /// </summary>
    public static class HitWcfFactory
    {
        /// <summary>
        /// WCFクライアントを生成する
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T Create<T>() where T :class,new()
        {
            var client = new T();
            // Endpoint is found by reflection, so any generated client type works. A type without
            // that property is returned without the behaviour.
            var endpoint = client.GetType().GetProperty("Endpoint")?.GetValue(client, null);
            if (endpoint != null)
                ((System.ServiceModel.Description.ServiceEndpoint)endpoint).Behaviors.Add(new HitWcfBehavior());
            return client;
        }
        /// <summary>
        /// ChannelFactoryを経由させる派生クラス用
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static TChannel CreateChannel<T,TChannel>() where T :System.ServiceModel.ClientBase<TChannel> ,new() where TChannel : class
        {
            var client = new T();
            var endpoint = client.GetType().GetProperty("Endpoint")?.GetValue(client, null);
            // The behaviour is added before InnerChannel is read, so the channel built from this
            // endpoint includes it.
            if (endpoint != null)
                ((System.ServiceModel.Description.ServiceEndpoint)endpoint).Behaviors.Add(new HitWcfBehavior());
            // Only the channel is returned, and the caller never sees the client object.
            return (TChannel)client.InnerChannel;
        }

    }
}
