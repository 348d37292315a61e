/*
 * Marks a class as an IEndpointBehaviorExtender export for MEF and attaches its Action string as
 * metadata, which the factory compares with message actions.
 */
using System;
using System.ComponentModel.Composition;

namespace CalraVo.Services.Extensibility.Client
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    [MetadataAttribute]
    public class EndpointBehaviorExtenderAttribute : ExportAttribute, IEndpointBehaviorExtenderMetadata
    {
        public EndpointBehaviorExtenderAttribute() : base(typeof(IEndpointBehaviorExtender))
        {}

        public string Action { get; set; }
    }
}
