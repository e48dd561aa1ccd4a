/*
 * FashionAvatarUI binds named pieces of a UI hierarchy to typed references. Init activates the
 * given root, collects every UIProgramData beneath it (inactive ones included), and matches each
 * export's VariableName against four fixed names to fill the backing fields. Each public property
 * fills a still-null field from DefaultUIData.GetDefaultObject on first read. Init assigns the
 * fields directly, so it replaces any such fallback even if a property was read earlier. The
 * _Active and _enabled wrappers go through those properties. Delete destroys playerInfoGO unless
 * it is the default object.
 */
using UnityEngine;

public class FashionAvatarUI
{
        /// <summary>
        /// These strings must equal the VariableName set on the exports in the hierarchy. A
        /// mismatch leaves the field unbound, and the property then falls back to the default
        /// object without any error.
        /// </summary>
        string avtParent_Name = "avtParent";
        GameObject _avtParent;

        string playerAvtCtrl_Name = "playerAvtCtrl";
        PlayerAvatarBodyCtrl _playerAvtCtrl;

        string playerInfoGO_Name = "playerInfoGO";
        GameObject _playerInfoGO;

        string rotaScript_Name = "rotaScript";
        PlayerRotationSliderEvent _rotaScript;


        /// <summary>
        /// Once filled with the fallback, the field keeps it until Init assigns a bound object.
        /// </summary>
        public GameObject avtParent
        {
            get
            {
                if (null == _avtParent)
                {
                    _avtParent = DefaultUIData.GetDefaultObject();
                }
                return _avtParent;
            }
        }

        public PlayerAvatarBodyCtrl playerAvtCtrl
        {
            get
            {
                if (null == _playerAvtCtrl)
                {
                    _playerAvtCtrl = DefaultUIData.GetDefaultObject<PlayerAvatarBodyCtrl>();
                }
                return _playerAvtCtrl;
            }
        }

        public GameObject playerInfoGO
        {
            get
            {
                if (null == _playerInfoGO)
                {
                    _playerInfoGO = DefaultUIData.GetDefaultObject();
                }
                return _playerInfoGO;
            }
        }

        public PlayerRotationSliderEvent rotaScript
        {
            get
            {
                if (null == _rotaScript)
                {
                    _rotaScript = DefaultUIData.GetDefaultObject<PlayerRotationSliderEvent>();
                }
                return _rotaScript;
            }
        }

        public void Init(GameObject InRoot)
        {
            if (null == InRoot)
            {
                return;
            }
            // The root is switched on and stays active after Init returns. Passing true to
            // GetComponentsInChildren also returns components on inactive descendants.
            InRoot.SetActive(true);
            var dataArr = InRoot.GetComponentsInChildren<UIProgramData>(true);

            if (null == dataArr || dataArr.Length < 1)
            {
                return;
            }
            for (int dataIndex = 0; dataIndex < dataArr.Length; dataIndex++)
            {
                var data = dataArr[dataIndex];
                if (null == data)
                {
                    continue;
                }
                // Each export is tested against all four names. If two exports share a name, the
                // later one in traversal order overwrites the earlier binding.
                if (null != data.ExportData && data.ExportData.Length > 0)
                {
                    for (int exportIndex = 0; exportIndex < data.ExportData.Length; exportIndex++)
                    {
                        var export = data.ExportData[exportIndex];
                        if (null == export)
                        {
                            continue;
                        }
                        if (avtParent_Name == export.VariableName)
                        {
                            // GameObject entries take the object that carries the UIProgramData,
                            // not export.UIComponent.
                            _avtParent = data.gameObject;
                        }
                        else if (playerAvtCtrl_Name == export.VariableName)
                        {
                            // The as cast yields null when the exported component is another type.
                            // The field then stays null, and the property later substitutes the
                            // default.
                            _playerAvtCtrl = export.UIComponent as PlayerAvatarBodyCtrl;
                        }
                        else if (playerInfoGO_Name == export.VariableName)
                        {
                            _playerInfoGO = data.gameObject;
                        }
                        else if (rotaScript_Name == export.VariableName)
                        {
                            _rotaScript = export.UIComponent as PlayerRotationSliderEvent;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// do/while(false) acts as a block that break can leave early. Reading playerInfoGO through
        /// the property fetches the default object when nothing was bound, and the second check
        /// refuses to destroy that shared default.
        /// </summary>
        public void Delete()
        {
            do
            {
                if (null == playerInfoGO)
                {
                    break;
                }
                if (DefaultUIData.GetDefaultObject() == playerInfoGO)
                {
                    break;
                }
                // The _playerInfoGO field is not cleared here. A destroyed Unity object compares
                // equal to null, so the next property read falls back to the default object.
                GameObject.DestroyImmediate(playerInfoGO);
            } while (false);

        }



        /// <summary>
        /// These wrappers read through the lazy properties, so using them before Init caches the
        /// default objects in the fields.
        /// </summary>
        public bool avtParent_Active
        {
            get
            {
                return null != avtParent && avtParent.activeSelf;
            }
            set
            {
                if (null != avtParent)
                {
                    avtParent.SetActive(value);
                }
            }
        }

        /// <summary>
        /// This toggles the whole GameObject carrying the avatar component, while
        /// playerAvtCtrl_enabled below switches only the component itself.
        /// </summary>
        public bool playerAvtCtrl_Active
        {
            get
            {
                return null != playerAvtCtrl && playerAvtCtrl.gameObject.activeSelf;
            }
            set
            {
                if (null != playerAvtCtrl)
                {
                    playerAvtCtrl.gameObject.SetActive(value);
                }
            }
        }

        public bool playerAvtCtrl_enabled
        {
            get
            {
                return null != playerAvtCtrl && playerAvtCtrl.enabled;
            }
            set
            {
                if (null != playerAvtCtrl)
                {
                    playerAvtCtrl.enabled = value;
                }
            }
        }

        public bool playerInfoGO_Active
        {
            get
            {
                return null != playerInfoGO && playerInfoGO.activeSelf;
            }
            set
            {
                if (null != playerInfoGO)
                {
                    playerInfoGO.SetActive(value);
                }
            }
        }

        /// <summary>
        /// rotaScript_Active and rotaScript_enabled follow the same split: the first toggles the
        /// slider script's GameObject, the second only the script.
        /// </summary>
        public bool rotaScript_Active
        {
            get
            {
                return null != rotaScript && rotaScript.gameObject.activeSelf;
            }
            set
            {
                if (null != rotaScript)
                {
                    rotaScript.gameObject.SetActive(value);
                }
            }
        }

        public bool rotaScript_enabled
        {
            get
            {
                return null != rotaScript && rotaScript.enabled;
            }
            set
            {
                if (null != rotaScript)
                {
                    rotaScript.enabled = value;
                }
            }
        }
}
