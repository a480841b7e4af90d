/*
 * Drives the scene through Frame and checks that each tool is unlocked only inside the range
 * LockScene sets. It also checks that the lock lights one light per unlocked tool and shows its
 * marker when both are unlocked. A click wins only then, even with the marker and effect removed.
 * xUnit builds a new LockTests for each Fact, so every test starts from a fresh LockScene.
 */
using Xunit;

public class LockTests {
	LockScene scene = new LockScene();

	[Fact]
	public void XToolIsUnlockedOnlyInsideItsRange () {
		scene.Frame(30, 0, false);
		// The reading for a 30-degree tool is 25.88, not 30, and it lies inside the 20 to 30
		// range.
		Assert.Equal(25.88f, scene.toolX.objrotx, 0.01f);
		Assert.True(scene.toolX.XisUNLOCKED);
		scene.Frame(10, 0, false);
		Assert.False(scene.toolX.XisUNLOCKED);
		scene.Frame(40, 0, false);
		Assert.False(scene.toolX.XisUNLOCKED);
	}

	[Fact]
	public void YToolIsUnlockedOnlyInsideItsRange () {
		scene.Frame(0, -10, false);
		Assert.Equal(-8.72f, scene.toolY.objroty, 0.01f);
		Assert.True(scene.toolY.YisUNLOCKED);
		scene.Frame(0, -20, false);
		Assert.False(scene.toolY.YisUNLOCKED);
		scene.Frame(0, 20, false);
		Assert.False(scene.toolY.YisUNLOCKED);
	}

	[Fact]
	public void LockLightsEachToolAndWinsOnAClickWhenBothAreUnlocked () {
		XLock xlock = scene.xlock;
		scene.Frame(30, 20, false);
		Assert.True(xlock.Xlight.activeSelf);
		Assert.False(xlock.Ylight.activeSelf);
		Assert.False(xlock.XISUNLOCKEDOBJECT.activeSelf);
		scene.Frame(30, 0, false);
		Assert.True(xlock.Ylight.activeSelf);
		Assert.True(xlock.XISUNLOCKEDOBJECT.activeSelf);
		scene.Frame(30, 0, true);
		Assert.True(xlock.XYouWin.activeSelf);
		Assert.True(xlock.XUnlockEffect.activeSelf);
		// A win hides the marker again.
		Assert.False(xlock.XISUNLOCKEDOBJECT.activeSelf);
	}

	[Fact]
	public void ClickBeforeBothToolsAreUnlockedDoesNotWin () {
		scene.Frame(10, 0, true);
		scene.Frame(30, 20, true);
		Assert.False(scene.xlock.XYouWin.activeSelf);
		Assert.False(scene.xlock.XUnlockEffect.activeSelf);
	}

	[Fact]
	public void LockWithoutMarkerOrEffectStillWins () {
		scene.xlock.XISUNLOCKEDOBJECT = null;
		scene.xlock.XUnlockEffect = null;
		scene.Frame(30, 0, true);
		Assert.True(scene.xlock.XYouWin.activeSelf);
	}
}
