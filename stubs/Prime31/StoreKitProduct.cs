// Plain stand-in for the Prime31 StoreKit product: the store gives no products here, so it has no data.
public class StoreKitProduct
{
}
