/*
 * A floating damage number using the Text and Animator on its own GameObject: Start writes the
 * formatted demage and schedules destruction after lifeTime seconds, while Update triggers the
 * animation and moves it up.
 */
using UnityEngine;
using UnityEngine.UI;

public class Damage_Text : MonoBehaviour {
	private Text damageText;
	public float lifeTime;
	public float speed;
	public long demage;

	private Animator damageAnimator;

	// Use this for initialization
	void Start () {
		Init ();
		Invoke ("DeleteText", lifeTime);
	}
	void Init(){
		damageAnimator = GetComponent<Animator> ();
		damageText = GetComponent<Text> ();
		damageText.text = PlayerDataModel.humanReadableByteCount (demage);
	}
	void DeleteText(){
		Destroy (gameObject);
	}
	// Update is called once per frame
	void Update () {
		damageAnimator.SetTrigger ("SuoFangDongHua");
		// Scaling by Time.deltaTime makes the rise speed units per second, independent of frame
		// rate.
		transform.Translate (Vector3.up * speed * Time.deltaTime);
	}
}
