/*
 * Declares a MonoBehaviour type with no fields or methods of its own.
 */
using UnityEngine;

namespace com.selmeren.client.gui.scripts
{
	public class ParticlesSortingLayer : MonoBehaviour
	{
	}
}
