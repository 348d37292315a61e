/*
 * Wraps ETLUpdate failures, either a SqlException or the procedure's returned error text, under
 * one fixed message.
 */
using System;
using Sage.Common.Exceptions;
using MideRio.Exceptions;

namespace MMSAPI.Exceptions
{
    public sealed class ETLSprocException : System.Exception
    {
        public ETLSprocException(Exception ex) : base("There was a problem setting up the data warehouse", ex)
        {}
    }
}
