/*
 * Connects StoreKitManager's static in-app purchase events to the game. Start subscribes one
 * handler per event and OnDisable removes every one of them. Product lists and successful
 * purchases are passed on to RechargeSystem, and errors from product requests, purchases and
 * restores are shown through MessageBox. Most handlers close the PlayWait indicator once a request
 * has ended.
 */
using UnityEngine;

public class StoreKitEventListener : MonoBehaviour
{

    void Start()
    {
        StoreKitManager.restoreTransactionsFinished += restoreTransactionsFinished;

        StoreKitManager.purchaseSuccessful += purchaseSuccessful;
        StoreKitManager.purchaseCancelled += purchaseCancelled;
        StoreKitManager.purchaseFailed += purchaseFailed;

        StoreKitManager.receiptValidationFailed += receiptValidationFailed;
        StoreKitManager.receiptValidationRawResponseReceived += receiptValidationRawResponseReceived;
        StoreKitManager.receiptValidationSuccessful += receiptValidationSuccessful;

        StoreKitManager.productListReceived += productListReceived;
        StoreKitManager.productListRequestFailed += productListRequestFailed;

        StoreKitManager.restoreTransactionsFailed += restoreTransactionsFailed;
    }


    /// <summary>
    /// The events are static, so each subscription keeps a reference to this component until it is
    /// removed here.
    /// </summary>
    void OnDisable()
    {
        StoreKitManager.purchaseSuccessful -= purchaseSuccessful;
        StoreKitManager.purchaseCancelled -= purchaseCancelled;
        StoreKitManager.purchaseFailed -= purchaseFailed;


        StoreKitManager.receiptValidationFailed -= receiptValidationFailed;
        StoreKitManager.receiptValidationRawResponseReceived -= receiptValidationRawResponseReceived;
        StoreKitManager.receiptValidationSuccessful -= receiptValidationSuccessful;

        StoreKitManager.productListReceived -= productListReceived;
        StoreKitManager.productListRequestFailed -= productListRequestFailed;

        StoreKitManager.restoreTransactionsFailed -= restoreTransactionsFailed;
        StoreKitManager.restoreTransactionsFinished -= restoreTransactionsFinished;
    }

    void productListReceived(System.Collections.Generic.List<StoreKitProduct> productList)
    {
        // A null list is logged and not forwarded, so RechargeSystem gets no call for that
        // response.
        if (productList == null)
        {
            ClientLog.Instance.LogErrorEx("productList is null");
            return;
        }
        // Null entries are logged by index but left in the list, so RechargeSystem receives the
        // list with any null entries still in it.
        for (int i = 0; i < productList.Count; i++)
        {
            if (productList[i] == null)
            {
                ClientLog.Instance.LogErrorEx("productList is null  " + i);
            }
            else
            {
                ClientLog.Instance.LogEx(productList[i].ToString());
            }
        }
        // The list is passed by ref, so RechargeSystem may reassign the caller's variable. This
        // handler does not read the list after the call.
        RechargeSystem.Instance.RecvProductDataFromAppStore(ref productList);
    }

    void productListRequestFailed(string error)
    {
        MessageBox.Instance.CreateMsgBox( error );
        PlayWait.Instance.Destroy();
    }

    /// <summary>
    /// The receipt validation outcomes are only logged, and each one closes the wait indicator.
    /// </summary>
    void receiptValidationSuccessful()
    {
        ClientLog.Instance.LogWarningEx("receipt validation successful");
        PlayWait.Instance.Destroy();
    }


    void receiptValidationFailed(string error)
    {
        ClientLog.Instance.LogWarningEx("receipt validation failed with error: " + error);
        PlayWait.Instance.Destroy();
    }


    void receiptValidationRawResponseReceived(string response)
    {
        ClientLog.Instance.LogWarningEx("receipt validation raw response: " + response);
        PlayWait.Instance.Destroy();
    }

    void purchaseFailed(string error)
    {
        MessageBox.Instance.CreateMsgBox( error );
        PlayWait.Instance.Destroy();
    }

    /// <summary>
    /// A cancellation shows no message. The error text is ignored and only the wait indicator is
    /// closed.
    /// </summary>
    void purchaseCancelled(string error)
    {
        PlayWait.Instance.Destroy();
    }

    /// <summary>
    /// Unlike the other handlers, this one does not close PlayWait. Every purchase field is
    /// forwarded unchanged to RechargeSystem.
    /// </summary>
    void purchaseSuccessful(string productIdentifier, string receipt, int quantity, string transactionIdentifier, int status, long time)
    {
        ClientLog.Instance.LogWarningEx("purchaseSuccessful: ");
        RechargeSystem.Instance.PurchaseSuccessful(productIdentifier, receipt, quantity, transactionIdentifier, status, time);
    }

    /// <summary>
    /// The error is shown to the player and also logged before the wait indicator closes.
    /// </summary>
    void restoreTransactionsFailed(string error)
    {
        MessageBox.Instance.CreateMsgBox( error );

        ClientLog.Instance.LogWarningEx("restoreTransactionsFailed: " + error);

        PlayWait.Instance.Destroy();
    }

    void restoreTransactionsFinished()
    {
        ClientLog.Instance.LogWarningEx("restoreTransactionsFinished");
        PlayWait.Instance.Destroy();
    }

}
