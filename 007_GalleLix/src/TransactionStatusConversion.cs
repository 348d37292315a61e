/*
 * Converts transaction status values between two enumerations, one method per direction, mapping
 * four outcomes to their counterparts. Any other value throws ArgumentOutOfRangeException instead
 * of being passed through.
 */
using CalraVo.Services.Framework;

/// <summary>
/// Abstract with only static members, so it is called through the class name and cannot be
/// instantiated directly.
/// </summary>
internal abstract class TransactionStatusConversion
{
	internal static ERPTransactionStatusEnum CRMToERP(TransactionStatus from)
	{
		switch (from)
		{
			case TransactionStatus.Success:
				// Success on this side becomes Complete on the other side, while the three error
				// levels keep matching names.
				return ERPTransactionStatusEnum.Complete;

			case TransactionStatus.RecoverableError:
				return ERPTransactionStatusEnum.RecoverableError;

			case TransactionStatus.UnrecoverableError:
				return ERPTransactionStatusEnum.UnrecoverableError;

			case TransactionStatus.FatalError:
				return ERPTransactionStatusEnum.FatalError;

			// Catches any value not listed above, such as an integer cast to the enum.
			default:
				throw new System.ArgumentOutOfRangeException("Unexpected Transaction Status encountered");
		}
	}

	/// <summary>
	/// Inverts CRMToERP exactly, so converting any of the four values and back returns the
	/// original.
	/// </summary>
	internal static TransactionStatus ERPToCRM(ERPTransactionStatusEnum from)
	{
		switch (from)
		{
			case ERPTransactionStatusEnum.Complete:
				return TransactionStatus.Success;

			case ERPTransactionStatusEnum.RecoverableError:
				return TransactionStatus.RecoverableError;

			case ERPTransactionStatusEnum.UnrecoverableError:
				return TransactionStatus.UnrecoverableError;

			case ERPTransactionStatusEnum.FatalError:
				return TransactionStatus.FatalError;

			default:
				throw new System.ArgumentOutOfRangeException("Unexpected Transaction Status encountered");
		}
	}
}
