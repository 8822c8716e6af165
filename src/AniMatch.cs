/*
 * Plays one match scene on the pitch object for the live ticker. The pitch's Animator holds one
 * state per scene and outcome, named "Scene<scene>_<ani>" (scene 0 to 12, ani 0 goal, 1 save,
 * 2 miss or foul). The acting side's players are tinted with its kit colour, the other side's with
 * the other kit; Menu mirrors the pitch itself when the away side acts.
 */
using UnityEngine;

public class AniMatch : MonoBehaviour
{
	public Color colorAttack;
	public Color colorDefend;
	private Animator animator;
	private Color trikotHome;
	private Color trikotAway;

	void Awake()
	{
		animator = GetComponent<Animator>();
	}

	public void SetColor(Color trikot1, Color trikot2)
	{
		trikotHome = trikot1;
		trikotAway = trikot2;
	}

	/// <summary>
	/// true when the home side (curMatch[0]) acts in the next scene.
	/// </summary>
	public void SetColorTeam(bool home)
	{
		if (home)
		{
			colorAttack = trikotHome;
			colorDefend = trikotAway;
		}
		else
		{
			colorAttack = trikotAway;
			colorDefend = trikotHome;
		}
	}

	public void PlayAni(int scene, int ani, AudioSource fx, bool vibra)
	{
		animator.Play("Scene" + scene + "_" + ani);
		if (fx != null)
		{
			fx.Play();
		}
		if (vibra)
		{
			Handheld.Vibrate();
		}
	}

	/// <summary>
	/// The ticker waits on this after PlayAni, at most ten seconds.
	/// </summary>
	public bool IsPlaying()
	{
		return animator.GetCurrentAnimatorStateInfo(0).normalizedTime < 1f;
	}
}
