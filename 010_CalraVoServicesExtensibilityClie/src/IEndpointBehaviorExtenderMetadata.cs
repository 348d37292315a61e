/*
 * Metadata view through which MEF exposes each extender's exported Action.
 */
using System;

namespace CalraVo.Services.Extensibility.Client
{
    public interface IEndpointBehaviorExtenderMetadata
    {
        string Action { get; }
    }
}
