/*
 * Animates an orb: the object turns about its up axis while child "Bobber" spins and bobs and
 * child "Shadow" scales with the bob. Start randomizes spin, bob distance and bob speed,
 * overriding inspector values, and Update drives a 0..1 progress through bobEasing, reversing
 * direction each time it reaches 1.
 */
using UnityEngine;

public class OrbAnimation : MonoBehaviour
{


	public AnimationCurve bobEasing;
	public float orbitSpeed = 10f;
	public float orbSpinSpeed = 15f;
	public float minSpeed = 5f;
	public float maxSpeed = 10f;
	public float minBobbingDelta = 70f;
	public float maxBobbingDelta = 90f;
	public float minBobbingSpeed = 0.5f;
	public float maxBobbingSpeed = 2f;
	public float bobDelta = 1f;
	public float bobSpeed = 1f;
	public float shadowSize = 1f;
	private float _bobMaxPos;
	private float _bobMinPos;
	private bool _bobDirection;
	private float _bobLerp;
	private Transform _transform;
	private Transform _orbTransform;
	private Transform _shadowTransform;


	// Use this for initialization
	void  Start ()
	{
		_transform = transform;
		_orbTransform = _transform.FindChild ("Bobber");
		_shadowTransform = _transform.FindChild ("Shadow");

		orbSpinSpeed = Random.Range (minSpeed, maxSpeed);
		bobDelta = Random.Range (minBobbingDelta, maxBobbingDelta);
		bobSpeed = Random.Range (minBobbingSpeed, maxBobbingSpeed);

		// The range is centred on the Bobber's starting height: start y 0 and bobDelta 80 give max
		// 80 and min -80.
		_bobMaxPos = _orbTransform.localPosition.y + bobDelta;
		_bobMinPos = _bobMaxPos - (bobDelta * 2);
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		_transform.Rotate (Vector3.up, orbitSpeed * Time.deltaTime);
		_orbTransform.Rotate (Vector3.up, orbSpinSpeed * Time.deltaTime);

		_bobLerp = Mathf.Min (1, _bobLerp + (bobSpeed * Time.deltaTime));
		float lerp = bobEasing.Evaluate (_bobLerp);
		Vector3 pos = _orbTransform.localPosition;

		if (_bobDirection) {
			pos.y = Mathf.Lerp (_bobMinPos, _bobMaxPos, lerp);
		} else {
			pos.y = Mathf.Lerp (_bobMaxPos, _bobMinPos, lerp);
		}

		_orbTransform.localPosition = pos;

		// An exact comparison works here because the Min above clamps progress to exactly 1.
		if (_bobLerp == 1f) {
			_bobLerp = 0;
			_bobDirection = !_bobDirection;
		}

		// The shadow is largest (shadowSize + 1) when the orb is lowest and smallest (shadowSize)
		// when it is highest.
		float scale = (_bobDirection ? 1f - _bobLerp : _bobLerp) + shadowSize;
		_shadowTransform.localScale = new Vector3 (scale, scale, scale);

	}

}
