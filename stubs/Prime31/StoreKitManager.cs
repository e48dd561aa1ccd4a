// Plain stand-in for the Prime31 StoreKit manager: the store's events the game listens to. Nothing
// here raises them, so no product list arrives and no purchase is ever reported as paid.
using System;
using System.Collections.Generic;

public class StoreKitManager
{
	public static event Action<List<StoreKitProduct>> productListReceived;
	public static event Action<string> productListRequestFailed;
	public static event Action<string, string, int, string, int, long> purchaseSuccessful;
	public static event Action<string> purchaseCancelled;
	public static event Action<string> purchaseFailed;
	public static event Action receiptValidationSuccessful;
	public static event Action<string> receiptValidationFailed;
	public static event Action<string> receiptValidationRawResponseReceived;
	public static event Action restoreTransactionsFinished;
	public static event Action<string> restoreTransactionsFailed;
}
