/*
 * Each test starts from a freshly loaded scene, drives it through Program.Play, and checks
 * positions, time scale and score.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Tests
{
	static Vector3 Player => GameObject.Find("player").transform.position;
	public Tests() => Program.Load();
	[Fact]
	public void Steering()
	{
		// The asserts expect "d" to move the player toward negative z and "q" toward positive z.
		Program.Play("d");
		Assert.True(Player.z < 0);
		Program.Load();
		Program.Play("q");
		Assert.True(Player.z > 0);
	}
	[Fact]
	public void Camera()
	{
		Program.Play("q");
		Assert.Equal(Player + new Vector3(-5, 2, 0), GameObject.Find("camera").transform.position);
	}
	[Fact]
	public void Obstacles()
	{
		Program.Play("d", 300);
		var blocks = GameObject.all.Where(o => o.tag == "obstacle").ToList();
		// Each distinct x must hold exactly four blocks.
		Assert.All(blocks.GroupBy(b => b.transform.position.x), row => Assert.Equal(4, row.Count()));
		Assert.All(blocks, b => Assert.InRange(b.transform.position.x, -10, 30));
		Assert.True(blocks[0].transform.position.x < 0 && blocks[0].GetComponent<ennemi>().force < blocks[^1].GetComponent<ennemi>().force);
	}
	[Fact]
	public void Crash()
	{
		// Steps one frame at a time until timeScale leaves 1, capped at 1000 frames, then steers
		// briefly and idles.
		for (int i = 0; i < 1000 && Time.timeScale == 1; i++)
			Program.Play("", 1);
		Program.Play("d", 1);
		Program.Play("q", 3);
		Program.Play("", 40);
		Assert.Equal(0.1f, Time.timeScale);
		Program.Play("", 10);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("0", Program.Score);
	}
	[Fact]
	public void Score()
	{
		// 110 frames at 0.02 s is 2.2 seconds, and the expected score text is 2.
		Program.Play("d", 110);
		Assert.Equal("2", Program.Score);
	}
}
