/*
 * Wraps one character's Transform together with either a Mecanim Animator or a legacy Animation
 * component, and sends each play, query and speed call to whichever of the two is set. Most
 * methods check one component first and fall back to the other. Each method quietly does nothing,
 * or returns a default, when neither component is present. The legacy path has no state hashes, so
 * the Hash constants are mapped to fixed clip names such as "Attack", "Skill", "Move1" and
 * "Idle2". It also spawns and reuses one floating emotion icon above the character.
 */
using UnityEngine;
using HFramework;

public class AnimObj {
	public Transform _trans;
	protected Animator _anim;
	protected Animation _animation;
	public Animation _wingAnim;
	public Transform[] _weaponTrans;
	public AnimatorOverrideController _overrideAnim;
	public SkinnedMeshRenderer shadowRenderer;
	public SkinnedMeshRenderer _meshRenderer;
	public string _resName;
	Ef_ani_loop_simple emotionMark ;
	public int id;
	public Color baseColor;

	public string transName {
		get {
			if (_trans == null) {
				return string.Empty;
			}
			return _trans.name;
		}
	}

	public GameObject gameObject {
		get {
			return _trans.gameObject;
		}
	}

	public bool HasAnimator {
		get {
			return _anim != null;
		}
	}

	public bool HasAnimation {
		get {
			return _animation != null;
		}
	}

	/// <summary>
	/// Reads and writes the first child of _trans, which is assumed to be the model root holding
	/// the Animator and mesh.
	/// </summary>
	public Vector3 ChildLocalPosition {
		get {
			return _trans.GetChild (0).localPosition;
		}
		set {
			_trans.GetChild (0).localPosition = value;
		}
	}

	public bool EqualAnimator(Animator _rhsAnim) {
		return _anim == _rhsAnim;
	}

	/// <summary>
	/// Needs _trans's first child to have a "body" child with a SkinnedMeshRenderer. The override
	/// controller is built from the animator's current controller but is not assigned back to the
	/// animator here.
	/// </summary>
	public static AnimObj Creat(Transform _trans, Animator _anim) {
		AnimObj _this = new AnimObj();

		_this._trans = _trans;
		_this._meshRenderer = _trans.GetChild (0).Find ("body").GetComponent<SkinnedMeshRenderer> ();
		_this._anim = _anim;
		_this._overrideAnim = new AnimatorOverrideController (_anim.runtimeAnimatorController);

		return _this;
	}

	/// <summary>
	/// Replaces _anim with the Animator on the first child. It then loads the controller from
	/// Resources at "Animator/&lt;weaponType&gt;" and installs an override wrapper around it, so
	/// HitMotion can later swap clips on that wrapper.
	/// </summary>
	public void SetAnimator(string weaponType) {
		_anim = _trans.GetChild(0).GetComponent<Animator>();
		RuntimeAnimatorController _controller =  Resources.Load ("Animator/"+weaponType) as RuntimeAnimatorController;
		_overrideAnim = new AnimatorOverrideController (_controller);
		_anim.runtimeAnimatorController = _overrideAnim;
	}

	public void SetAnimation(Transform trans) {
		_animation = trans.GetComponent<Animation>();
	}

	public void SetChangeAnimation(Animation _anim) {
		_animation = _anim;
	}

	public bool IsPlayingAnimation(string _name) {		// Animation.cs 의 함수
		if (_animation != null) {
			return _animation.IsPlaying(_name);
		}
		return false;
	}

	public void LookTarget(float _value, Vector3 _targetPos) {
		if (_anim != null) {
			_anim.SetLookAtPosition (_targetPos);
			_anim.SetLookAtWeight (_value);
		}
	}

	public float GetAnimSpeed() {
		if (_anim != null) {
			return _anim.speed;
		}
		return 1.0f;
	}

	public Vector3 position {
		get{ return _trans.position; }
		set { 
			if (_trans != null) {
				_trans.position = value;
			}
		}
	}

	public void SetAnimSpeed(float speed) {
		if (_anim != null) {
			_anim.speed = speed;
		}
	}

	/// <summary>
	/// A missing clip returns early, so an unknown key does not reach the indexer.
	/// </summary>
	public void SetAnimSpeed(string animKey, float speed) {
		if (_animation != null) {
			AnimationClip Clip = _animation.GetClip (animKey);
			if ( Clip == null )
				return;
			_animation [animKey].speed = speed;
		}
	}

	public void SetAnimLayer(string animKey, int val) {
		if (_animation != null) {
			_animation [animKey].layer = val;
		}
	}

	public bool GetAnimBool(int animHash) {
		if (_anim != null) {
			return _anim.GetBool (animHash);
		}
		return false;
	}
   
	public bool GetAnimBool(string animName) {
		if (_anim != null) {
			return _anim.GetBool (animName);
		}
		return false;
	}

	public void SetAnimBool(int id, bool value) {
		if (_anim != null) {
			_anim.SetBool (id, value);
		}
	}

	public void SetAnimFloat(int animKey, float value) {
		if (_anim != null) {		
			_anim.SetFloat (animKey, value);
		}
	}

	public bool IsInTransition(int layer) {
		if (_anim != null) {
			return _anim.IsInTransition (layer);
		}
		return false;
	}

	/// <summary>
	/// On the legacy path only the attack, skill and move1 hashes do anything; any other hash plays
	/// nothing. Attack and skill play their clip, then queue the "_i" follow-up at 0.6 speed and
	/// "Idle2" at 0.2 speed. The skill chain is skipped when the object has no "Skill" clip. The
	/// Animator path always fades over 0.1 seconds.
	/// </summary>
	public void CrossFadeAnimation(int _animHash, float _duration = 0.1f) {
		if (_animation != null) {
			if (Hash.anim_attack == _animHash) {				
					_animation.Play ("Attack");
					AnimationState state = _animation.PlayQueued ("Attack_i");
					state.speed = 0.6f;
					state = _animation.PlayQueued ("Idle2");
					state.speed = 0.2f;
			} else if (Hash.anim_Skill == _animHash) {				
				if (_animation.GetClip ("Skill") != null) {
					_animation.Play ("Skill");
					AnimationState state = _animation.PlayQueued ("Skill_i");
					state.speed = 0.6f;
					state = _animation.PlayQueued ("Idle2");
					state.speed = 0.2f;
				}
			} else if ( Hash.anim_move1 == _animHash) {				
				_animation.Play("Move1");			
			}
		} else if (_anim != null) {
			_anim.CrossFade (_animHash, 0.1f);
		}
	}
	public void PlayAnimation(int _hash, bool _crossFade = false)
	{
		if (_anim != null) {
			if (!_crossFade) {
				_anim.Play (_hash);
			} else {
				_anim.CrossFade (_hash, 0.1f);
			}
		}
	}

	/// <summary>
	/// With an override controller, clip _originalClip is swapped for _overrideClip before the state
	/// plays, so the state shows _overrideClip. Without one, an empty clip name plays nothing.
	/// </summary>
	public void HitMotion(AnimationClip _originalClip, AnimationClip _overrideClip, int _hash, string _clipName) {
		// The swap goes into _overrideAnim before Play, so the state starts with the new clip. The
		// legacy branch also queues "Idle2" at 0.2 speed after the clip.
		if (_overrideAnim != null) {
			_overrideAnim [_originalClip] = _overrideClip;
			_anim.Play (_hash);
		} else {
			if (!string.IsNullOrEmpty (_clipName)) {
				_animation.Play (_clipName);
                AnimationState state = _animation.PlayQueued("Idle2");
                state.speed = 0.2f;
			}
		}
	}

	// Local Animator, Animation 참조하는 버전
	public void PlayOverrideMotion(AnimationClip _originalClip, AnimationClip _overrideClip, int _hash, string _clipName) {
		if (_overrideAnim != null) {
			_overrideAnim [_originalClip] = _overrideClip;
			_anim.Play (_hash);
		} else {
			if (!string.IsNullOrEmpty (_clipName)) {
				_animation.Play (_clipName);
			}
		}
	}

	/// <summary>
	/// When a legacy clip with this name is missing, "Attack_i" plays instead.
	/// </summary>
	public void PlayAnimation(string _name)
	{
		if (_anim != null) {
			_anim.Play (_name);
		} else {
			AnimationClip _clip = _animation.GetClip (_name);
			if (_clip == null) {
				_animation.Play ("Attack_i");
			} else {
				_animation.Play (_name);
			}
		}
	}

	public void StopAnimation()
	{
		if (_anim != null) {
			_anim.Play ("Idle1");
		} else {
			_animation.Play ("Idle1");
		}
	}

	/// <summary>
	/// On the legacy path, an object that is playing nothing counts as idle. On the Animator path,
	/// only the two idle state hashes count.
	/// </summary>
	public bool IsIdleAnim()
	{
		if (_animation != null) {
			if (!_animation.isPlaying) {
				return true;
			}
			return _animation.IsPlaying ("Idle2") || _animation.IsPlaying("Idle1") || _animation.IsPlaying("Idle");
		} else if (_anim != null) {
            return CurrentAnimationStateHash() == Hash.animKey_idle || CurrentAnimationStateHash() == Hash.animKey_idle2;
		}

		return false;
	}

	/// <summary>
	/// Return codes are: the attack or hit hash for the two recognised legacy clips, 0 for any
	/// other legacy clip, the layer-0 short name hash for an Animator, and -1 when the object has
	/// neither component.
	/// </summary>
	public int CurrentAnimationStateHash ()
	{
		if (_animation != null) {
			if (_animation.IsPlaying ("Attack")) {
				return Hash.anim_attack;
			} else if (_animation.IsPlaying ("Hit")) {
				return Hash.anim_hit;
			}
			return 0;
		} else if (_anim != null) {
			return _anim.GetCurrentAnimatorStateInfo (0).shortNameHash;
		}
		return -1;
	}

	/// <summary>
	/// Unlike most methods here, both components are driven when both are set. The battle move
	/// state is forced only when movement is being turned on.
	/// </summary>
	public void PlayingMoveAnim(bool isEnable, bool _battleMove = false) {

		if (_animation != null) {
			if (isEnable) {
				_animation.Play ("Move1");
			} else {
				_animation.CrossFade ("Idle2",0.1f);
			}
		}
		if (_anim != null) {
			_anim.SetBool (Hash.animKey_moveMode, isEnable); 
			if (_battleMove && isEnable) {
				_anim.CrossFade (Hash.anim_move2, 0.1f); 
			}
		}
	}

	public bool isMoving {
		get {
			if (_anim == null)
				return false;
			return _anim.GetBool (Hash.animKey_moveMode);
		}
	
	}

	/// <summary>
	/// Legacy objects always report 0. The Animator value is the length of the layer-0 state
	/// currently playing.
	/// </summary>
	public float GetCurrentAnimLength()
	{
		if (HasAnimation) {
			return 0f;
		} else if (HasAnimator) {
			return _anim.GetCurrentAnimatorStateInfo (0).length;
		}
		return 0f;
	}

	/// <summary>
	/// The icon prefab is instantiated once and its first child's component is cached, so later
	/// calls reuse it. The icon is moved to 1.2 units above the character before the texture is
	/// loaded from "Emotion/&lt;name&gt;". If that texture is missing, the icon is moved but not
	/// shown. A name containing "loop" makes it repeat.
	/// </summary>
	public void ShowEmotion(string name) {
		if (string.IsNullOrEmpty (name)) {
			return;
		}

		if (emotionMark == null) {
			GameObject emotionPrefab = Resources.Load ("UI/icon_emotion") as GameObject;
			if (emotionPrefab == null)
				return;

			Transform emotionTrans = GameObject.Instantiate (emotionPrefab.transform);
			emotionMark = emotionTrans.GetChild (0).GetComponent<Ef_ani_loop_simple> ();
		} 

		if (emotionMark == null)
			return;

		emotionMark.transform.position = _trans.position+Vector3.up*1.2f;
		MeshRenderer r = emotionMark.transform.GetComponent<MeshRenderer> ();
		Texture t = null;
		t = Resources.Load ("Emotion/"+name) as Texture;
		if (t == null)
			return;

		r.material.mainTexture = t;
		if (name.Contains ("loop")) {
			emotionMark.loop = true;
		} else {
			emotionMark.loop = false;
		}		
		emotionMark.gameObject.SetActive (true);
	}

	public void HideEmotion() {
		if (emotionMark != null) {
			emotionMark.gameObject.SetActive (false);
		}
	}
}
