/*
 * Wraps the widget references of BusinessCardUIData in null-guarded properties. Callers can read
 * or change a widget's message id, text, sprite name, slider value, component enabled flag or game
 * object active state without checking the reference first. Each getter falls back to a fixed
 * default when its reference is null: 0 for MsgId, string.Empty for text and sprite names, 0.0f
 * for the slider, false for flags. Each setter does nothing in that case. The properties share no
 * state beyond those references, so they can be called in any order.
 */
using System.Collections.Generic;
using UnityEngine;
using AnimatorParamFloatPair = System.Collections.Generic.KeyValuePair<string, float>;
using UnityIOPath = System.IO.Path;
using System.Runtime.CompilerServices;

	public partial class BusinessCardUIData
    {
		/// <summary>
		/// Reading gives 0 when expProgressLabel is null, so a caller cannot tell a missing label
		/// from one whose MsgId really is 0. Writing in that case drops the value.
		/// </summary>
		public int expProgressLabel_MsgId
		{
			// NoInlining on every accessor in this class keeps each getter and setter as a
			// separate call instead of letting the JIT fold its body into the caller.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != expProgressLabel ? expProgressLabel.MsgId : 0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != expProgressLabel)
					expProgressLabel.MsgId = value;
			}
		}
		/// <summary>
		/// Returns string.Empty rather than null for a missing label, so callers can use the result
		/// with string methods directly. A present label's text is returned exactly as the label
		/// holds it.
		/// </summary>
		public string expProgressLabel_Text
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != expProgressLabel ? expProgressLabel.text : string.Empty;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The skipped write is not remembered. With expProgressLabel null, setting
				// expProgressLabel_Text to "50/100" and then reading it gives "", not "50/100".
				if (null != expProgressLabel)
					expProgressLabel.text = value;
			}
		}
		/// <summary>
		/// Toggles only the label component's own enabled flag, leaving its game object and any
		/// other components or children on it active. Use the _Active property to hide the whole
		/// object.
		/// </summary>
		public bool expProgressLabel_enabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The && short-circuits, so a null label gives false without touching .enabled.
				return null != expProgressLabel && expProgressLabel.enabled;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != expProgressLabel)
					expProgressLabel.enabled = value;
			}
		}
		/// <summary>
		/// The getter reads activeSelf, the object's own flag. It can return true while an inactive
		/// parent keeps the label off screen. The setter calls SetActive on the label's game
		/// object, which also hides or shows that object's children.
		/// </summary>
		public bool expProgressLabel_Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != expProgressLabel && expProgressLabel.gameObject.activeSelf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != expProgressLabel)
					expProgressLabel.gameObject.SetActive(value);
			}
		}
		/// <summary>
		/// EffectTab gets only the enabled and Active wrappers. Both read false and ignore writes
		/// when the reference is null.
		/// </summary>
		public bool EffectTab_enabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != EffectTab && EffectTab.enabled;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != EffectTab)
					EffectTab.enabled = value;
			}
		}
		/// <summary>
		/// Reaches the tab through .gameObject, so deactivating it switches off the whole object
		/// carrying EffectTab, not just that component.
		/// </summary>
		public bool EffectTab_Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != EffectTab && EffectTab.gameObject.activeSelf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != EffectTab)
					EffectTab.gameObject.SetActive(value);
			}
		}
		/// <summary>
		/// Returns 0.0f when expSlider is null, which looks the same as a slider at its start
		/// position.
		/// </summary>
		public float expSlider_sliderValue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != expSlider ? expSlider.sliderValue : 0.0f;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// This wrapper does no clamping or range check. A value such as 1.5f or -2f
				// reaches sliderValue unchanged.
				if (null != expSlider)
					expSlider.sliderValue = value;
			}
		}
		/// <summary>
		/// Disabling the slider component leaves it drawn as long as its game object stays active.
		/// expSlider_Active controls visibility instead.
		/// </summary>
		public bool expSlider_enabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != expSlider && expSlider.enabled;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != expSlider)
					expSlider.enabled = value;
			}
		}
		public bool expSlider_Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != expSlider && expSlider.gameObject.activeSelf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != expSlider)
					expSlider.gameObject.SetActive(value);
			}
		}
		/// <summary>
		/// The Fashion_dayRank, Fashion_title, Fashion_totalRank and Fashion_weekRank labels each
		/// get the same four wrappers as expProgressLabel. Each checks only its own reference, so
		/// one missing rank label does not affect the others.
		/// </summary>
		public int Fashion_dayRank_MsgId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Fashion_dayRank ? Fashion_dayRank.MsgId : 0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Fashion_dayRank)
					Fashion_dayRank.MsgId = value;
			}
		}
		/// <summary>
		/// Text and MsgId are separate writes on the same label, and this wrapper does not order or
		/// combine them.
		/// </summary>
		public string Fashion_dayRank_Text
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Fashion_dayRank ? Fashion_dayRank.text : string.Empty;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Fashion_dayRank)
					Fashion_dayRank.text = value;
			}
		}
		public bool Fashion_dayRank_enabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Fashion_dayRank && Fashion_dayRank.enabled;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Fashion_dayRank)
					Fashion_dayRank.enabled = value;
			}
		}
		/// <summary>
		/// Hiding the day rank through this setter affects only its game object. The week and total
		/// rank labels keep their own active state.
		/// </summary>
		public bool Fashion_dayRank_Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Fashion_dayRank && Fashion_dayRank.gameObject.activeSelf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Fashion_dayRank)
					Fashion_dayRank.gameObject.SetActive(value);
			}
		}
		/// <summary>
		/// Gives string.Empty when Fashion_icon is null. The setter assigns the name as given, with
		/// no check here that such a sprite exists.
		/// </summary>
		public string Fashion_icon_spriteName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Fashion_icon ? Fashion_icon.spriteName : string.Empty;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// An empty or unknown name is passed on unchanged.
				if (null != Fashion_icon)
					Fashion_icon.spriteName = value;
			}
		}
		/// <summary>
		/// Turns only the icon component off or on. Its game object and children keep their active
		/// state.
		/// </summary>
		public bool Fashion_icon_enabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Fashion_icon && Fashion_icon.enabled;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Fashion_icon)
					Fashion_icon.enabled = value;
			}
		}
		/// <summary>
		/// Reads activeSelf of the icon's game object, so an inactive parent is not reflected here.
		/// </summary>
		public bool Fashion_icon_Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Fashion_icon && Fashion_icon.gameObject.activeSelf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Fashion_icon)
					Fashion_icon.gameObject.SetActive(value);
			}
		}
		/// <summary>
		/// Same fallback rules as the other labels: 0 on read and a silent no-op on write when
		/// Fashion_title is null.
		/// </summary>
		public int Fashion_title_MsgId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Fashion_title ? Fashion_title.MsgId : 0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Fashion_title)
					Fashion_title.MsgId = value;
			}
		}
		public string Fashion_title_Text
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Fashion_title ? Fashion_title.text : string.Empty;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Fashion_title)
					Fashion_title.text = value;
			}
		}
		public bool Fashion_title_enabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Fashion_title && Fashion_title.enabled;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Fashion_title)
					Fashion_title.enabled = value;
			}
		}
		public bool Fashion_title_Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Fashion_title && Fashion_title.gameObject.activeSelf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Fashion_title)
					Fashion_title.gameObject.SetActive(value);
			}
		}
		/// <summary>
		/// Total rank follows the same pattern as day and week rank. Setting one rank's MsgId
		/// leaves the others untouched.
		/// </summary>
		public int Fashion_totalRank_MsgId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Fashion_totalRank ? Fashion_totalRank.MsgId : 0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Fashion_totalRank)
					Fashion_totalRank.MsgId = value;
			}
		}
		public string Fashion_totalRank_Text
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Fashion_totalRank ? Fashion_totalRank.text : string.Empty;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Fashion_totalRank)
					Fashion_totalRank.text = value;
			}
		}
		public bool Fashion_totalRank_enabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Fashion_totalRank && Fashion_totalRank.enabled;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Fashion_totalRank)
					Fashion_totalRank.enabled = value;
			}
		}
		public bool Fashion_totalRank_Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Fashion_totalRank && Fashion_totalRank.gameObject.activeSelf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Fashion_totalRank)
					Fashion_totalRank.gameObject.SetActive(value);
			}
		}
		/// <summary>
		/// Reading a missing week rank label gives 0, the same as a label whose MsgId is 0.
		/// </summary>
		public int Fashion_weekRank_MsgId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Fashion_weekRank ? Fashion_weekRank.MsgId : 0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Fashion_weekRank)
					Fashion_weekRank.MsgId = value;
			}
		}
		public string Fashion_weekRank_Text
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Fashion_weekRank ? Fashion_weekRank.text : string.Empty;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Fashion_weekRank)
					Fashion_weekRank.text = value;
			}
		}
		public bool Fashion_weekRank_enabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Fashion_weekRank && Fashion_weekRank.enabled;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Fashion_weekRank)
					Fashion_weekRank.enabled = value;
			}
		}
		public bool Fashion_weekRank_Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Fashion_weekRank && Fashion_weekRank.gameObject.activeSelf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Fashion_weekRank)
					Fashion_weekRank.gameObject.SetActive(value);
			}
		}
		/// <summary>
		/// The fashionValueLabel wrappers follow the expProgressLabel pattern: defaults of 0, empty
		/// string and false when the reference is null.
		/// </summary>
		public int fashionValueLabel_MsgId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != fashionValueLabel ? fashionValueLabel.MsgId : 0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != fashionValueLabel)
					fashionValueLabel.MsgId = value;
			}
		}
		public string fashionValueLabel_Text
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != fashionValueLabel ? fashionValueLabel.text : string.Empty;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != fashionValueLabel)
					fashionValueLabel.text = value;
			}
		}
		public bool fashionValueLabel_enabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != fashionValueLabel && fashionValueLabel.enabled;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != fashionValueLabel)
					fashionValueLabel.enabled = value;
			}
		}
		/// <summary>
		/// Deactivating the game object also hides any children placed under the value label.
		/// </summary>
		public bool fashionValueLabel_Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != fashionValueLabel && fashionValueLabel.gameObject.activeSelf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != fashionValueLabel)
					fashionValueLabel.gameObject.SetActive(value);
			}
		}
		/// <summary>
		/// Here the field itself is the game object, so activeSelf and SetActive are called on it
		/// directly rather than through .gameObject. Unity's overloaded == makes a destroyed
		/// GameObject compare equal to null, so a destroyed button reads as false and writes to it
		/// are skipped.
		/// </summary>
		public bool followBtn_Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != followBtn && followBtn.activeSelf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != followBtn)
					followBtn.SetActive(value);
			}
		}
		/// <summary>
		/// Same direct game object pattern as followBtn. False when FontResRoot is null or
		/// destroyed, and setting is then a no-op.
		/// </summary>
		public bool FontResRoot_Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != FontResRoot && FontResRoot.activeSelf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != FontResRoot)
					FontResRoot.SetActive(value);
			}
		}
		/// <summary>
		/// Reports only the object's own active flag. A true result does not mean the offline
		/// marker is visible if a parent is inactive.
		/// </summary>
		public bool FriendOffLine_Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != FriendOffLine && FriendOffLine.activeSelf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != FriendOffLine)
					FriendOffLine.SetActive(value);
			}
		}
		/// <summary>
		/// The four friendRelationTag wrappers act independently. Setting one to true does not
		/// clear the others, so keeping at most one relation tag shown is left to the caller, who
		/// should set each flag.
		/// </summary>
		public bool friendRelationTag_attention_Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != friendRelationTag_attention && friendRelationTag_attention.activeSelf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != friendRelationTag_attention)
					friendRelationTag_attention.SetActive(value);
			}
		}
		/// <summary>
		/// Returns false both when the tag is hidden and when the reference is missing.
		/// </summary>
		public bool friendRelationTag_closeFriend_Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != friendRelationTag_closeFriend && friendRelationTag_closeFriend.activeSelf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != friendRelationTag_closeFriend)
					friendRelationTag_closeFriend.SetActive(value);
			}
		}
		/// <summary>
		/// Same null-guarded active toggle as the other relation tags.
		/// </summary>
		public bool friendRelationTag_friend_Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != friendRelationTag_friend && friendRelationTag_friend.activeSelf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != friendRelationTag_friend)
					friendRelationTag_friend.SetActive(value);
			}
		}
		/// <summary>
		/// A write to a null or destroyed tag is dropped without error.
		/// </summary>
		public bool friendRelationTag_lover_Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != friendRelationTag_lover && friendRelationTag_lover.activeSelf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != friendRelationTag_lover)
					friendRelationTag_lover.SetActive(value);
			}
		}
		/// <summary>
		/// FriendTextMessage gets the standard label wrappers. Reading a missing one gives 0,
		/// string.Empty or false depending on the property.
		/// </summary>
		public int FriendTextMessage_MsgId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != FriendTextMessage ? FriendTextMessage.MsgId : 0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != FriendTextMessage)
					FriendTextMessage.MsgId = value;
			}
		}
		public string FriendTextMessage_Text
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != FriendTextMessage ? FriendTextMessage.text : string.Empty;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != FriendTextMessage)
					FriendTextMessage.text = value;
			}
		}
		/// <summary>
		/// Disabling the component keeps its game object active. Use FriendTextMessage_Active to
		/// hide it.
		/// </summary>
		public bool FriendTextMessage_enabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != FriendTextMessage && FriendTextMessage.enabled;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != FriendTextMessage)
					FriendTextMessage.enabled = value;
			}
		}
		public bool FriendTextMessage_Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != FriendTextMessage && FriendTextMessage.gameObject.activeSelf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != FriendTextMessage)
					FriendTextMessage.gameObject.SetActive(value);
			}
		}
		/// <summary>
		/// Deactivating functionPanelGo also deactivates every child under it, whatever their own
		/// flags. Their activeSelf values are kept and come back into effect when the panel is
		/// reactivated.
		/// </summary>
		public bool functionPanelGo_Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != functionPanelGo && functionPanelGo.activeSelf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != functionPanelGo)
					functionPanelGo.SetActive(value);
			}
		}
		/// <summary>
		/// Gift_dayRank follows the same four-wrapper label pattern as the fashion rank labels.
		/// </summary>
		public int Gift_dayRank_MsgId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Gift_dayRank ? Gift_dayRank.MsgId : 0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Gift_dayRank)
					Gift_dayRank.MsgId = value;
			}
		}
		public string Gift_dayRank_Text
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Gift_dayRank ? Gift_dayRank.text : string.Empty;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Gift_dayRank)
					Gift_dayRank.text = value;
			}
		}
		public bool Gift_dayRank_enabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Gift_dayRank && Gift_dayRank.enabled;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Gift_dayRank)
					Gift_dayRank.enabled = value;
			}
		}
		public bool Gift_dayRank_Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Gift_dayRank && Gift_dayRank.gameObject.activeSelf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Gift_dayRank)
					Gift_dayRank.gameObject.SetActive(value);
			}
		}
		/// <summary>
		/// Goes through .gameObject, so Gift_icon is a component whose whole game object is shown
		/// or hidden by this setter. Reads false when the reference is null.
		/// </summary>
		public bool Gift_icon_Active
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null != Gift_icon && Gift_icon.gameObject.activeSelf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (null != Gift_icon)
					Gift_icon.gameObject.SetActive(value);
			}
		}
    }
