/*
 * Adds single scripts to named objects in LastScene and checks their effects frame by frame or
 * after waits. It covers looping tweens, a blinking sprite, a scrolling texture, GUI output,
 * animation events, a celebration and dragging. It also covers a singleton, an iTween move helper
 * and error reporting. Objects are read back by name through At or GameObject.Find.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using static Play;

public class SceneScriptTests
{
	/// <summary>Each effect, put on an object at the origin, reaches exactly its target, then swings back (or starts again).</summary>
	[Fact]
	public void LoopingEffectsEachEndAPassExactlyOnTheirTargetAndSwingBack()
	{
		// Each entry names the script, which is also used as its object's name. It gives the
		// number followed on the transform, that number's starting value, and the target a pass
		// must reach.
		var effects = new (string script, Func<Transform, float> read, float from, float to)[]
		{
			("ArrowEffect", t => t.localScale.x, 1f, 0.98f),
			("DownArrowEffect", t => t.position.y - t.position.z, 0f, 0.8f),
			("LeftArrowEffect", t => t.position.x - t.position.z, 0f, 1.2f),
			("arrowneweffect", t => t.position.x + t.position.y, 0f, -0.4f),
			("CranEffect", t => t.eulerAngles.z, -3f, 3f),
			("niddle", t => t.eulerAngles.z, -5f, 5f),
			("ButtonEffect", t => t.eulerAngles.z, 5f, -5f),
			("LoopRotate", t => t.eulerAngles.z, 0f, -1080f),
			("jellyeffect", t => t.localScale.y, 1f, 0.9f),
			("MoveSample", t => t.position.x, 0f, 2f),
			("RotateSample", t => t.eulerAngles.x, 0f, 90f),
		};
		Type("scene LastScene");
		// Object and script share the name, so At(effect.script) later finds the right object.
		foreach (var effect in effects) More("add " + effect.script + " " + effect.script);
		var seen = new List<float>[effects.Length];
		for (int i = 0; i < effects.Length; i++) seen[i] = new List<float>();
		// 26 * 64 = 1664 frames are stepped by hand, and every effect's number is read after each
		// one.
		for (int frame = 0; frame < 26 * 64; frame++)
		{
			Host.Frame();
			for (int i = 0; i < effects.Length; i++) seen[i].Add(effects[i].read(At(effects[i].script)));
		}
		for (int i = 0; i < effects.Length; i++)
		{
			// The target counts as reached within 1e-4. It must not be at frame 0, so the effect
			// really moved.
			int reached = seen[i].FindIndex(v => Math.Abs(v - effects[i].to) < 1e-4);
			Assert.True(reached > 0, effects[i].script + " never reached its target");
			// Swinging back means coming within a fiftieth of the span of the start, strictly
			// after the target frame; FindIndex gives -1 if it never does. For CranEffect, -3 to
			// 3, the tolerance is 6 / 50 = 0.12, and for ArrowEffect, 1 to 0.98, it is 0.0004.
			Assert.True(seen[i].FindIndex(reached, v => Math.Abs(v - effects[i].from) < Math.Abs(effects[i].to - effects[i].from) / 50) > reached, effects[i].script + " never swung back");
		}
	}

	[Fact]
	public void BlinkEffectHidesAndShowsItsSpriteEachForUnderASecond()
	{
		Type("scene LastScene", "add star BlinkEffect");
		Host.Frame();
		tk2dSprite sprite = GameObject.Find("star").GetComponent<tk2dSprite>();
		// One frame in, the sprite is already hidden.
		Assert.Equal(0f, sprite.color.a);
		var changes = new List<double> { Host.time };
		for (float alpha = 0f; Host.time < 10;)
		{
			Host.Frame();
			// Only frames where alpha changed are checked, and each change must be a full flip
			// between 0 and 1.
			if (sprite.color.a == alpha) continue;
			Assert.Equal(1f - alpha, sprite.color.a);
			alpha = sprite.color.a;
			// The gap since the last change may be at most one second plus two frame steps,
			// allowing for a change that lands between frames.
			Assert.InRange(Host.time - changes[^1], 0, 1 + 2 * Host.step);
			changes.Add(Host.time);
		}
		// More than ten flips must happen in the first ten seconds of game time.
		Assert.True(changes.Count > 10);
	}

	[Fact]
	public void ScrollingBackgroundFollowsGameTimeAndPutsItsOffsetBackWhenItGoes()
	{
		Type("scene LastScene", "add bg bgScrollling speed 0.1", "wait 12");
		Material material = GameObject.Find("bg").GetComponent<Renderer>().sharedMaterial;
		// The offset is game time times the speed, wrapped into 0 to 1 and compared to four
		// places; at 12 s that is 1.2, which wraps to 0.2.
		Assert.Equal(Mathf.Repeat(Time.time * 0.1f, 1), material.GetTextureOffset("_MainTex").x, 4);
		Assert.True(Printed("X1 :"));
		// The collision particles draw at sorting order 50.
		Assert.Equal(50, GameObject.Find("collision").GetComponent<ParticleSystemRenderer>().sortingOrder);
		Assert.True(Printed("particles collision play") && Printed("particles partical1 play"));
		More("scene MainMenu");
		// The shared material is still held after the scene change, and leaving has put its offset
		// back to 0.
		Assert.Equal(0f, material.GetTextureOffset("_MainTex").x);
	}

	[Fact]
	public void SampleInfoDrawsItsLabelsAndItsButtonOpensTheLink()
	{
		Type("scene LastScene", "add info SampleInfo", "gui");
		Assert.True(Printed("label: iTween works with C#") && Printed("button: http://itween.pixelplacement.com"));
		// Drawing alone opens nothing; only a "gui" command naming the button's text presses it.
		Assert.False(Printed("opens http"));
		More("gui http://itween.pixelplacement.com");
		Assert.True(Printed("opens http://itween.pixelplacement.com"));
	}

	[Fact]
	public void SauceEventsPlayTheParticlesAndShowTheLayers()
	{
		Type("scene LastScene", "add sauce AnimatorControler");
		// The layer is hidden first, so the check below shows the layer event made it visible.
		GameObject.Find("ketchuplayer").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
		More("send sauce KetchupParticalActive", "send sauce YellowSouceParticalActive", "send sauce KetchupLayerActive", "send sauce YellowsouceLayerActive");
		Assert.True(Printed("particles ketchuppartical play") && Printed("particles yellowsoucepartical play"));
		Assert.Equal(1f, GameObject.Find("ketchuplayer").GetComponent<tk2dSprite>().color.a);
		Assert.Equal(1f, GameObject.Find("yellowlayer").GetComponent<tk2dSprite>().color.a);
	}

	[Fact]
	public void CelebrationBouncesInTheNextButtonWithParticlesAndSounds()
	{
		Type("scene LastScene", "add party NewClass", "wait 0.1", "send party endscene");
		Assert.True(Printed("particles subpar2 play") && Printed("sound task5 plays") && Printed("sound task4 plays"));
		More("wait 1.05");
		// After 1.05 s the next button has come in to about (8.91, -1.14).
		Assert.Equal(8.91f, At("next").position.x, 1);
		Assert.Equal(-1.14f, At("next").position.y, 2);
		Assert.NotNull(GameObject.Find("next").GetComponent<LeftArrowEffect>());
	}

	[Fact]
	public void DraggingRaisesThePieceAndPausesItThenPutsItBack()
	{
		Type("scene LastScene", "add piece DownArrowEffect", "add piece dg", "wait 0.2");
		GameObject piece = GameObject.Find("piece");
		dg drag = piece.GetComponent<dg>();
		var events = new List<string>();
		drag.ActionDownEvent += () => events.Add("down " + piece.GetComponent<tk2dSprite>().SortingOrder);
		drag.ActionMoveEvent += () => events.Add("move " + piece.transform.position.y);
		drag.ActionUpEvent += () => events.Add("up " + piece.GetComponent<tk2dSprite>().SortingOrder + " " + piece.transform.position.y);
		Cursor.visible = false;
		More("drag piece 3 3");
		// On press the piece's sprite is lifted to sorting order 50.
		Assert.Equal("down 50", events[0]);
		// There are four move events, all with the same y, so the piece's DownArrowEffect does not
		// move it while it is held.
		Assert.Equal(4, events.FindAll(e => e == events[1]).Count);
		// On release the order drops back to 0 and y is 0, the effect's starting point.
		Assert.Equal("up 0 0", events[^1]);
		// The cursor was hidden before the drag and is visible after the release.
		Assert.True(Cursor.visible);
		More("wait 0.2");
		// Once released, the effect runs again and y moves off 0.
		Assert.NotEqual(0f, piece.transform.position.y);
	}

	[Fact]
	public void CakeHandlerKeepsItsFirstInstanceAndMoveToMovesLikeITween()
	{
		Type("scene LastScene", "add first MainCakeHandler", "add second MainCakeHandler", "add party NewClass", "wait 0.1");
		// The second MainCakeHandler does not replace the first as Instance.
		Assert.Same(GameObject.Find("first").GetComponent<MainCakeHandler>(), MainCakeHandler.Instance);
		// Moves truck to (2, 1). When it finishes, the "nexteffect" message goes to the party
		// object, which shows up as next gaining LeftArrowEffect.
		new MoveTo().Moveto(GameObject.Find("truck"), 2f, 1f, 1f, 0.5f, iTween.EaseType.linear, "nexteffect", GameObject.Find("party"));
		More("wait 1");
		// One second in, the move has not finished, so next has no effect yet.
		Assert.Null(GameObject.Find("next").GetComponent<LeftArrowEffect>());
		More("wait 0.6");
		Assert.Equal(new Vector3(2f, 1f, 0f), At("truck").position);
		Assert.NotNull(GameObject.Find("next").GetComponent<LeftArrowEffect>());
	}

	[Fact]
	public void AScriptsExceptionAndAMessageWithNoReceiverArePrintedAndTheGameGoesOn()
	{
		Type("scene LastScene", "add manager Level1Manager", "send Truck Drive", "wait 10");
		Assert.True(Printed("SendMessage Drive has no receiver on Truck"));
		// Both the missing receiver and Level1Manager's exception are printed instead of stopping
		// the run. Home still reaching its place shows that LastScene kept playing.
		Assert.True(Printed("exception in Level1Manager.ActiveTray: ArgumentException: The Object you want to instantiate is null."));
		Assert.Equal(new Vector3(-1f, -0.5f, 0f), At("home").position);
	}
}
