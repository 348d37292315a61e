/*
 * Parses a string case-insensitively into an ERPTransactionActionEnum; unmatched names make
 * Enum.Parse throw.
 */
using System;


namespace CalraVo.Services.Framework
{
	public abstract class ConvertToEnum
	{
		public static ERPTransactionActionEnum StringToActionType( string updatedType )
		{
			return ( ERPTransactionActionEnum )Enum.Parse( typeof( ERPTransactionActionEnum ), updatedType, true );
		}
	}
}
