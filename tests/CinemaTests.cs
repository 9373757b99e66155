/*
 * xUnit tests that run the cinema start program in process and drive single components by hand
 * through the stub's SendMessage, checking printed text, screen scale, overlay intensity and which
 * components remain.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class CinemaTests
{
	[Fact]
	public void TheStartSeatsThePlayerFitsTheScreensAndFadesIn(){
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		// Console output is redirected first so the assertions can read everything the entry point
		// prints for width 2520, height 1080 and seat 57.
		typeof(seatCreator).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "2520", "1080", "57" } });
		string text = output.ToString();
		Assert.Contains("intensity: 2\nintensity: 2.5, overlay off", text);
		// 2520 / 1080 = 7/3, so the expected z scale is 1.77 / 2.333….
		Assert.Contains("screen scale: (1, 1, " + 1.77f / (7f / 3) + ")", text);
		// The stub prints this when no component on the target has a standReset method.
		Assert.Contains("SendMessage standReset has no receiver!", text);
		Assert.Contains("legs: 60, last: (38, 2.25, 9)", text);
		// Seat 57: block 1 (x = 8), row 1, third seat.
		Assert.Contains("seat 57: (7, 0.25, 1), player: (7, 1.45, 1)", text);
	}

	[Fact]
	public void ScreensFitTheVideoOnTheFirstFrameOnly(){
		GameObject movie = new GameObject();
		screenResize resize = movie.AddComponent<screenResize>();
		resize.av = movie.AddComponent<AVProWindowsMediaMovie>();
		resize.av.width = 640;
		resize.av.height = 480;
		resize.screens = new GameObject[] { new GameObject() };
		movie.SendMessage("Update");
		resize.av.width = 480;
		movie.SendMessage("Update");
		// 640 / 480 = 4/3 gives x ≈ 0.753; had the second frame applied 480 / 480 = 1, x would be
		// 1 / 1.77 ≈ 0.565.
		Assert.Equal(new Vector3(4f / 3 / 1.77f, 1, 1), resize.screens[0].transform.localScale);
	}

	[Fact]
	public void FadeRemovesItselfSoLaterFramesChangeNothing(){
		GameObject camera = new GameObject();
		ScreenOverlay overlay = camera.AddComponent<ScreenOverlay>();
		camera.AddComponent<fadeIn>();
		Time.deltaTime = 2;
		camera.SendMessage("Update");
		camera.SendMessage("Update");
		// Null only because the stub's Destroy removes the component at once, before the next
		// SendMessage copies the component list.
		Assert.Null(camera.GetComponent("fadeIn"));
		Assert.Equal(4, overlay.intensity);
	}
}
