// Stand-ins of the 2D Toolkit (tk2d) parts the scripts use: tk2dSprite, tk2dButton, tk2dSpriteAnimator and
// tk2dSpriteAnimationClip. Not tk2d: there is no art, so nothing is drawn and a clip has a fixed length.
using System;
using UnityEngine;

public class tk2dSprite : Component
{
	public Color color = Color.white;
	public int SortingOrder;
}

/// <summary>A tap reaches the scene's scripts only while it is enabled (the host checks).</summary>
public class tk2dButton : Behaviour
{
}

public class tk2dSpriteAnimationClip
{
	public string name = "clip";
}

public class tk2dSpriteAnimator : Component
{
	public const float clipLength = 1f;
	public Action<tk2dSpriteAnimator, tk2dSpriteAnimationClip> AnimationCompleted;
	readonly tk2dSpriteAnimationClip clip = new tk2dSpriteAnimationClip();

	/// <summary>Plays its clip, then calls AnimationCompleted.</summary>
	public void Play()
	{
		Host.Print("animation " + name + " plays");
		Host.Schedule(this, clipLength, () => AnimationCompleted?.Invoke(this, clip));
	}
}
