/*
 * Declares an empty Unity component with no fields or behaviour.
 */
using IxbeLix;
using UnityEngine;

public class CreatePlayerModelAnim : MonoBehaviour
{
}
