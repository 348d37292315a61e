/*
 * Converts between a WCF Message and an object of type T by building a TypedMessageConverter for T
 * and the action on each call. Extenders can use it to read a reply or to build a replacement
 * request.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace CalraVo.Services.Extensibility.Client
{
    public static class MessageConverter<T>
    {
        public static T GetObjectFromMessage(string action, Message message)
        {
            TypedMessageConverter converter = TypedMessageConverter.Create(typeof(T), action);
            return (T) converter.FromMessage(message);
        }

        public static Message SetMessageFromObject(string action, T instance, MessageVersion messageVersion)
        {
            TypedMessageConverter converter = TypedMessageConverter.Create(typeof(T), action);
            return converter.ToMessage(instance, messageVersion);
        }
    }
}
