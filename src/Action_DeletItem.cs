/*
 * Removes the bound item registered under the configured owner key through
 * Action_BindingItemToBone; an unknown key does nothing.
 */
using UnityEngine;

public class Action_DeletItem : BaseAction
{    
    private int itemOwnerKey; 

    public override bool Play( ActionData data)
    {
        base.Play(data);

        Action_BindingItemToBone.DeletObjByID(itemOwnerKey);
        
        return false;
    }

    protected override void ReadField(ActionData data)
    {
        base.ReadField(data);       
        itemOwnerKey = data.deletItem_ItemOwnerKey;
    }


}
