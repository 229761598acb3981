/*
 * Reads one saved integer preference at startup and switches four post-processing effect
 * components on or off on every camera object assigned to the fifteen Inspector slots. A stored 1
 * turns all four effects on, and a stored 0 turns them off. Any other value leaves each component
 * in whatever enabled state the scene or prefab saved. The preference is only read here, inside
 * Start, so changing it later has no effect on these cameras until a new instance of this
 * component runs Start again.
 */
using UnityEngine;

[System.Serializable]
public class aImageEffectsMain : MonoBehaviour {
	/// <summary>
	/// Each of the fifteen slots is handled identically and in order, cam1 to cam15. The same
	/// object may fill two slots; its flags are then simply set twice. A sixteenth camera would
	/// need a new field plus a new block in both branches of Start.
	/// </summary>
	public GameObject cam1;
	public GameObject cam2;
	public GameObject cam3;
	public GameObject cam4;
	public GameObject cam5;
	public GameObject cam6;
	public GameObject cam7;
	public GameObject cam8;
	public GameObject cam9;
	public GameObject cam10;
	public GameObject cam11;
	public GameObject cam12;
	public GameObject cam13;
	public GameObject cam14;
	public GameObject cam15;
	
	/// <summary>
	/// Unity calls Start once, before the first Update, and only if this component is enabled.
	/// Because it is public virtual, a subclass that overrides it without calling the base version
	/// skips all of the toggling below.
	/// </summary>
	public virtual void Start () {
		// GetInt with no default returns 0 when the key has never been saved, so a fresh install
		// takes the disabling branch. For example, a stored 1 enters this branch, while a stored 2
		// enters neither branch.
		if (PlayerPrefs.GetInt ("aIMEF") == 1) {
			// A camera slot left empty in the Inspector is skipped. A slot that is filled still
			// needs all four effect components on that object: GetComponent returns null for a
			// missing one, and setting enabled on it throws, which ends Start and leaves the later
			// cameras untouched.
			if (cam1 != null) {
				// Within a block the four components are set in a fixed order: Bloom,
				// NoiseAndGrain, Vignetting, then AntialiasingAsPostEffect. If, say, Vignetting is
				// missing, Bloom and NoiseAndGrain on that camera have already been switched
				// before the exception.
				cam1.GetComponent<Bloom>().enabled = true;
				cam1.GetComponent<NoiseAndGrain>().enabled = true;
				cam1.GetComponent<Vignetting>().enabled = true;
				cam1.GetComponent<AntialiasingAsPostEffect>().enabled = true;
			}
			if (cam2 != null) {
				cam2.GetComponent<Bloom>().enabled = true;
				cam2.GetComponent<NoiseAndGrain>().enabled = true;
				cam2.GetComponent<Vignetting>().enabled = true;
				cam2.GetComponent<AntialiasingAsPostEffect>().enabled = true;
			}
			if (cam3 != null) {
				cam3.GetComponent<Bloom>().enabled = true;
				cam3.GetComponent<NoiseAndGrain>().enabled = true;
				cam3.GetComponent<Vignetting>().enabled = true;
				cam3.GetComponent<AntialiasingAsPostEffect>().enabled = true;
			}
			if (cam4 != null) {
				cam4.GetComponent<Bloom>().enabled = true;
				cam4.GetComponent<NoiseAndGrain>().enabled = true;
				cam4.GetComponent<Vignetting>().enabled = true;
				cam4.GetComponent<AntialiasingAsPostEffect>().enabled = true;
			}
			if (cam5 != null) {
				cam5.GetComponent<Bloom>().enabled = true;
				cam5.GetComponent<NoiseAndGrain>().enabled = true;
				cam5.GetComponent<Vignetting>().enabled = true;
				cam5.GetComponent<AntialiasingAsPostEffect>().enabled = true;
			}
			if (cam6 != null) {
				cam6.GetComponent<Bloom>().enabled = true;
				cam6.GetComponent<NoiseAndGrain>().enabled = true;
				cam6.GetComponent<Vignetting>().enabled = true;
				cam6.GetComponent<AntialiasingAsPostEffect>().enabled = true;
			}
			if (cam7 != null) {
				cam7.GetComponent<Bloom>().enabled = true;
				cam7.GetComponent<NoiseAndGrain>().enabled = true;
				cam7.GetComponent<Vignetting>().enabled = true;
				cam7.GetComponent<AntialiasingAsPostEffect>().enabled = true;
			}
			if (cam8 != null) {
				cam8.GetComponent<Bloom>().enabled = true;
				cam8.GetComponent<NoiseAndGrain>().enabled = true;
				cam8.GetComponent<Vignetting>().enabled = true;
				cam8.GetComponent<AntialiasingAsPostEffect>().enabled = true;
			}
			if (cam9 != null) {
				cam9.GetComponent<Bloom>().enabled = true;
				cam9.GetComponent<NoiseAndGrain>().enabled = true;
				cam9.GetComponent<Vignetting>().enabled = true;
				cam9.GetComponent<AntialiasingAsPostEffect>().enabled = true;
			}
			if (cam10 != null) {
				cam10.GetComponent<Bloom>().enabled = true;
				cam10.GetComponent<NoiseAndGrain>().enabled = true;
				cam10.GetComponent<Vignetting>().enabled = true;
				cam10.GetComponent<AntialiasingAsPostEffect>().enabled = true;
			}
			if (cam11 != null) {
				cam11.GetComponent<Bloom>().enabled = true;
				cam11.GetComponent<NoiseAndGrain>().enabled = true;
				cam11.GetComponent<Vignetting>().enabled = true;
				cam11.GetComponent<AntialiasingAsPostEffect>().enabled = true;
			}
			if (cam12 != null) {
				cam12.GetComponent<Bloom>().enabled = true;
				cam12.GetComponent<NoiseAndGrain>().enabled = true;
				cam12.GetComponent<Vignetting>().enabled = true;
				cam12.GetComponent<AntialiasingAsPostEffect>().enabled = true;
			}
			if (cam13 != null) {
				cam13.GetComponent<Bloom>().enabled = true;
				cam13.GetComponent<NoiseAndGrain>().enabled = true;
				cam13.GetComponent<Vignetting>().enabled = true;
				cam13.GetComponent<AntialiasingAsPostEffect>().enabled = true;
			}
			if (cam14 != null) {
				cam14.GetComponent<Bloom>().enabled = true;
				cam14.GetComponent<NoiseAndGrain>().enabled = true;
				cam14.GetComponent<Vignetting>().enabled = true;
				cam14.GetComponent<AntialiasingAsPostEffect>().enabled = true;
			}
			// This is the last slot; once its block completes, every assigned camera has all four
			// effects turned on.
			if (cam15 != null) {
				cam15.GetComponent<Bloom>().enabled = true;
				cam15.GetComponent<NoiseAndGrain>().enabled = true;
				cam15.GetComponent<Vignetting>().enabled = true;
				cam15.GetComponent<AntialiasingAsPostEffect>().enabled = true;
			}
		}
		
		else if (PlayerPrefs.GetInt ("aIMEF") == 0) {
			// The same empty-slot skip and the same missing-component exception apply in this
			// branch. Setting enabled to false only stops each effect from running: the component
			// stays attached and keeps its settings, so a later run with the value 1 brings back
			// the same look.
			if (cam1 != null) {
				cam1.GetComponent<Bloom>().enabled = false;
				cam1.GetComponent<NoiseAndGrain>().enabled = false;
				cam1.GetComponent<Vignetting>().enabled = false;
				cam1.GetComponent<AntialiasingAsPostEffect>().enabled = false;
			}
			if (cam2 != null) {
				cam2.GetComponent<Bloom>().enabled = false;
				cam2.GetComponent<NoiseAndGrain>().enabled = false;
				cam2.GetComponent<Vignetting>().enabled = false;
				cam2.GetComponent<AntialiasingAsPostEffect>().enabled = false;
			}
			if (cam3 != null) {
				cam3.GetComponent<Bloom>().enabled = false;
				cam3.GetComponent<NoiseAndGrain>().enabled = false;
				cam3.GetComponent<Vignetting>().enabled = false;
				cam3.GetComponent<AntialiasingAsPostEffect>().enabled = false;
			}
			if (cam4 != null) {
				cam4.GetComponent<Bloom>().enabled = false;
				cam4.GetComponent<NoiseAndGrain>().enabled = false;
				cam4.GetComponent<Vignetting>().enabled = false;
				cam4.GetComponent<AntialiasingAsPostEffect>().enabled = false;
			}
			if (cam5 != null) {
				cam5.GetComponent<Bloom>().enabled = false;
				cam5.GetComponent<NoiseAndGrain>().enabled = false;
				cam5.GetComponent<Vignetting>().enabled = false;
				cam5.GetComponent<AntialiasingAsPostEffect>().enabled = false;
			}
			if (cam6 != null) {
				cam6.GetComponent<Bloom>().enabled = false;
				cam6.GetComponent<NoiseAndGrain>().enabled = false;
				cam6.GetComponent<Vignetting>().enabled = false;
				cam6.GetComponent<AntialiasingAsPostEffect>().enabled = false;
			}
			if (cam7 != null) {
				cam7.GetComponent<Bloom>().enabled = false;
				cam7.GetComponent<NoiseAndGrain>().enabled = false;
				cam7.GetComponent<Vignetting>().enabled = false;
				cam7.GetComponent<AntialiasingAsPostEffect>().enabled = false;
			}
			if (cam8 != null) {
				cam8.GetComponent<Bloom>().enabled = false;
				cam8.GetComponent<NoiseAndGrain>().enabled = false;
				cam8.GetComponent<Vignetting>().enabled = false;
				cam8.GetComponent<AntialiasingAsPostEffect>().enabled = false;
			}
			if (cam9 != null) {
				cam9.GetComponent<Bloom>().enabled = false;
				cam9.GetComponent<NoiseAndGrain>().enabled = false;
				cam9.GetComponent<Vignetting>().enabled = false;
				cam9.GetComponent<AntialiasingAsPostEffect>().enabled = false;
			}
			if (cam10 != null) {
				cam10.GetComponent<Bloom>().enabled = false;
				cam10.GetComponent<NoiseAndGrain>().enabled = false;
				cam10.GetComponent<Vignetting>().enabled = false;
				cam10.GetComponent<AntialiasingAsPostEffect>().enabled = false;
			}
			if (cam11 != null) {
				cam11.GetComponent<Bloom>().enabled = false;
				cam11.GetComponent<NoiseAndGrain>().enabled = false;
				cam11.GetComponent<Vignetting>().enabled = false;
				cam11.GetComponent<AntialiasingAsPostEffect>().enabled = false;
			}
			if (cam12 != null) {
				cam12.GetComponent<Bloom>().enabled = false;
				cam12.GetComponent<NoiseAndGrain>().enabled = false;
				cam12.GetComponent<Vignetting>().enabled = false;
				cam12.GetComponent<AntialiasingAsPostEffect>().enabled = false;
			}
			if (cam13 != null) {
				cam13.GetComponent<Bloom>().enabled = false;
				cam13.GetComponent<NoiseAndGrain>().enabled = false;
				cam13.GetComponent<Vignetting>().enabled = false;
				cam13.GetComponent<AntialiasingAsPostEffect>().enabled = false;
			}
			if (cam14 != null) {
				cam14.GetComponent<Bloom>().enabled = false;
				cam14.GetComponent<NoiseAndGrain>().enabled = false;
				cam14.GetComponent<Vignetting>().enabled = false;
				cam14.GetComponent<AntialiasingAsPostEffect>().enabled = false;
			}
			// After this final block, every assigned camera has all four effects switched off,
			// provided no earlier slot threw.
			if (cam15 != null) {
				cam15.GetComponent<Bloom>().enabled = false;
				cam15.GetComponent<NoiseAndGrain>().enabled = false;
				cam15.GetComponent<Vignetting>().enabled = false;
				cam15.GetComponent<AntialiasingAsPostEffect>().enabled = false;
			}
		}
    }
}
