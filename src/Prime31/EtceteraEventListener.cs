/*
 * Empty MonoBehaviour component that declares no fields or methods.
 */
using UnityEngine;


namespace Prime31
{
	public class EtceteraEventListener : MonoBehaviour
	{

	}
}
