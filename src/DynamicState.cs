/*
 * Shows one named state at a time by driving Animator layer weights. SetState stores the name,
 * sets weight 1 on each layer above the base whose name matches and 0 on the rest, and raises
 * StateChanged; while the object is inactive only the name is stored, and OnEnable applies it
 * later.
 */
using System;
using UnityEngine;
using com.selmeren.client.gui.ugui;

[RequireComponent(typeof(Animator))]
public class DynamicState : RectTransformPanel {
	public event Action<string> StateChanged;
	private string state;
	private void OnEnable() {
		ActivateAnimatorState();
	}
	public void SetState(string name) {
		// Setting the same name again does nothing, so StateChanged fires only on a real change.
		if (state != name) {
			state = name;
			if (gameObject.activeInHierarchy) {
				ActivateAnimatorState();
			}
			if (StateChanged != null) {
				StateChanged(name);
			}
		}
	}
	public bool HasState(string name) {
		Animator animator = GetComponent<Animator>();
		for (int i = 1; i < animator.layerCount; i++) {
			if (animator.GetLayerName(i) == name) {
				return true;
			}
		}
		return false;
	}
	
	private void ActivateAnimatorState() {
		Animator animator = GetComponent<Animator>();
		// Starts at 1, so the base layer 0 keeps its weight and is never treated as a state.
		for (int i = 1; i < animator.layerCount; i++) {
			if (animator.GetLayerName(i) == state) {
				animator.SetLayerWeight(i, 1);
			} else {
				animator.SetLayerWeight(i, 0);
			}
		}
	}
}
