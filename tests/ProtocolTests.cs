using System;
using System.Collections.Generic;
using System.IO;
using com.selmeren.client.data.achiev;
using com.selmeren.client.nio;
using com.selmeren.client.nio.cmd;
using com.selmeren.client.tutorial;
using com.selmeren.nio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ProtocolTests {
	/// <summary>A frame body (id, version, fields) written big-endian by hand.</summary>
	static byte[] Body(short id, byte version, Action<NetBinaryWriter> fields) {
		var s = new MemoryStream();
		var w = new NetBinaryWriter(s);
		w.Write(id);
		w.Write(version);
		fields(w);
		w.Flush();
		return s.ToArray();
	}

	static T Decode<T>(short id, byte version, Action<NetBinaryWriter> fields) where T : Msg {
		return Assert.IsType<T>(Protocol.decode(Body(id, version, fields)));
	}

	[Fact]
	public void ClientCommandBecomesOneBigEndianFrame() {
		Assert.Equal(new byte[] { 0, 0, 0, 11, 0x01, 0x46, 0, 0, 0, 0, 7, 0, 0, 0, 2 }, Protocol.encode(new CJoin(326, 7, 2)));
		var login = new CIngameLogin("bob", null, true);
		Assert.Equal(new byte[] { 0, 0, 0, 16, 0x01, 0x84, 0, 0, 3, (byte)'b', (byte)'o', (byte)'b', 0xFF, 0xFF, 1, 0, 0xFF, 0xFF, 0xFF, 0xFF }, Protocol.encode(login));
		byte[] share = Protocol.encode(new CFBShare(1, 2, null, "hi"));
		Assert.Equal(2, share[6]);
	}

	[Fact]
	public void NullArraysTravelAsMinusOneAndComeBackNull() {
		var problem = new SConnectionProblem { name = new[] { "ann", null }, status = null, reservedTime = new short[] { 300 }, votes = new byte[0], maxVotes = 3 };
		var back = Assert.IsType<SConnectionProblem>(Protocol.read(new MemoryStream(Protocol.encode(problem))));
		Assert.Equal(new[] { "ann", null }, back.name);
		Assert.Null(back.status);
		Assert.Equal(new short[] { 300 }, back.reservedTime);
		Assert.Empty(back.votes);
		Assert.Equal(3, back.maxVotes);
	}

	[Fact]
	public void ServerMessageDecodesIntoItsClassWithEveryField() {
		var game = Decode<SAddGame>(164, 0, w => {
			w.Write(5); w.Write(4); w.Write(1); w.Write(2);
			Msg.writeString(w, "Zoë");
			w.Write(99L); w.Write(SAddGame.VISIBLE | SAddGame.RATED);
			Msg.writeArray(w, new[] { "ann", "bob" });
		});
		Assert.Equal(5, game.gameId);
		Assert.Equal("Zoë", game.creator);
		Assert.Equal(99L, game.gsid);
		Assert.Equal(5L, game.settings);
		Assert.Equal(new[] { "ann", "bob" }, game.players);
		Assert.IsType<SRestoreGame>(Protocol.decode(Body(205, 0, w => { })));
		var component = Decode<SAddCollectableComponent>(266, 0, w => { w.Write(4); w.Write(9); });
		Assert.Equal(4, component.componentId);
		Assert.Equal(9, component.count);
		var avatar = Decode<SUpdatePlayerAvatar>(262, 0, w => { w.Write(31); w.Write(4); });
		Assert.Equal(31, avatar.uid);
		Assert.Equal(4, avatar.avatarVersion);
	}

	[Fact]
	public void VersionDecidesTheFieldsThatTravel() {
		var v0 = Decode<SUpdatePlayerRating>(211, 0, w => { w.Write(1); w.Write(2L); w.Write(3L); w.Write(4); });
		Assert.Equal(4, v0.experience);
		Assert.Equal(-1, v0.energy);
		var v2 = Decode<SUpdatePlayerRating>(211, 2, w => { w.Write(1); w.Write(2L); w.Write(3L); w.Write(1L << 40); w.Write(5); w.Write(6); w.Write(7); w.Write(8); });
		Assert.Equal(1L << 40, v2.experience);
		Assert.Equal(8, v2.energyBonusNum);
		Assert.Equal(-1, Decode<SUpdatePlayerStatus>(212, 0, w => { w.Write(1); w.Write(2); }).personalStatus);
		Assert.Equal(3, Decode<SUpdatePlayerStatus>(212, 1, w => { w.Write(1); w.Write(2); w.Write(3); }).personalStatus);
		Assert.Equal(0, Decode<SGameFinishedNotify>(280, 0, w => { w.Write(1L); w.Write(2L); w.Write(3); w.Write(4); }).gameId);
		Assert.Equal(9, Decode<SGameFinishedNotify>(280, 1, w => { w.Write(1L); w.Write(2L); w.Write(3); w.Write(4); w.Write(9); }).gameId);
		var players = new SUpdatePlayers();
		players.add(1, 2, 3, 4, 5);
		players.add(6, 7, 8, 9, 10);
		Assert.Equal(6, Assert.IsType<SUpdatePlayers>(Protocol.read(new MemoryStream(Protocol.encode(players)))).users[1].uid);
		players.version = 1;
		Assert.Equal(5, Assert.IsType<SUpdatePlayers>(Protocol.read(new MemoryStream(Protocol.encode(players)))).users[0].experience);
		Assert.Equal(5, Decode<SUpdatePlayers>(234, 0, w => { w.Write((short)1); w.Write(1); w.Write(2); w.Write(3L); w.Write(4L); w.Write(5); }).users[0].experience);
	}

	[Fact]
	public void NegativeCountsDecodeAsNullListsAndZeroAsEmpty() {
		Assert.Null(Decode<SAchievUnlockedAcc>(275, 0, w => w.Write(-1)).entries);
		var acc = Decode<SAchievUnlockedAcc>(275, 0, w => { w.Write(1); w.Write(7); w.Write(-1); w.Write(0); });
		Assert.Null(acc.entries[0].aid);
		Assert.Empty(acc.entries[0].index);
		Assert.Null(Decode<SStatistics>(109, 0, w => { w.Write(1); w.Write((byte)1); Msg.writeString(w, null); w.Write(-1); }).stats);
		var stats = Decode<SStatistics>(109, 0, w => { w.Write(1); w.Write((byte)1); Msg.writeString(w, "s"); w.Write(1); w.Write(4); Msg.writeString(w, "x"); });
		Assert.Equal("x", stats.stats[4]);
		var showcase = Decode<SUpdatePlayerShowcaseAcc>(276, 0, w => { w.Write(1); w.Write(8); Msg.writeStringASCII(w, "gold"); });
		Assert.Equal("gold", showcase.entries[0].showcase);
		Assert.Contains(",entries={size:1}", showcase.ToString());
		Assert.Contains(",entries=null", Decode<SUpdatePlayerShowcaseAcc>(276, 0, w => w.Write(-1)).ToString());
		Assert.Empty(Decode<SUpdatePlayerShowcaseAcc>(276, 0, w => w.Write(0)).entries);
	}

	static Achievement NewAchievement(int id, sbyte market) {
		var a = new Achievement(id, Achievement.Event.valueOf(3), 1, 2, 3, 4, 5, 6, 7L, Achievement.Status.valueOf(1), 8, 9, 10, 11, 12);
		a.games.Add(0);
		a.games.Add(63);
		a.marketContentTyp = Achievement.MarketContentType.valueOf(market);
		a.price = 500;
		a.sortField = 9;
		return a;
	}

	[Fact]
	public void MarketFieldsTravelOnlyForMarketContent() {
		var plain = Assert.IsType<SAchievementInfo>(Protocol.decode(Protocol.encode(new SAchievementInfo(NewAchievement(1, 0))).AsSpan(4).ToArray())).achiev;
		Assert.Same(Achievement.MarketContentType.none, plain.marketContentTyp);
		Assert.Equal(0, plain.price);
		Assert.Equal(new[] { 0, 63 }, plain.games);
		Assert.Same(Achievement.Event.valueOf(3), plain.@event);
		var market = Assert.IsType<SAchievementInfo>(Protocol.read(new MemoryStream(Protocol.encode(new SAchievementInfo(NewAchievement(1, 2)))))).achiev;
		Assert.Equal(500, market.price);
		Assert.Equal(9, market.sortField);
		Assert.Equal(12, market.subcategory);
	}

	[Fact]
	public void DebugTextNamesTheMessageAndHidesSecrets() {
		string text = new CIngameLogin("bob", "secret", true).ToString();
		Assert.StartsWith("[CIngameLogin id=388,login=bob,password=***", text);
		Assert.DoesNotContain("secret", text);
		Assert.Equal("[SAddCollectableComponent id=266]", new SAddCollectableComponent(1, 2).ToString());
		Assert.Contains("games={0,63}", new SAchievementInfo(NewAchievement(1, 0)).ToString());
	}

	[Fact]
	public void LargeAchievementPackSplitsIntoDecodableSubPacks() {
		var pack = new SAchievementInfoPack();
		for (int i = 0; i < 1000; i++) {
			pack.achievs.Add(NewAchievement(i, (sbyte)(i % 2)));
		}
		List<Msg> parts = pack.split();
		Assert.Equal(3, parts.Count);
		var stream = new MemoryStream();
		parts.ForEach(p => Protocol.write(stream, p));
		stream.Position = 0;
		var sizes = new List<int>();
		int next = 0;
		for (Msg m; (m = Protocol.read(stream)) != null; ) {
			var back = Assert.IsType<SAchievementInfoPack>(m);
			sizes.Add(back.achievs.Count);
			foreach (var a in back.achievs) {
				Assert.Equal(next++, a.id);
			}
		}
		Assert.Equal(new[] { 450, 450, 100 }, sizes);
		Assert.Empty(new SAchievementInfoPack().split());
	}

	[Fact]
	public void TutorialConfirmationMatchesAnyUserConfirm() {
		Assert.True(UserConfirm.TUTORIAL_OK.match(new UserConfirm()));
		Assert.False(UserConfirm.TUTORIAL_OK.match(new Msg(915)));
	}
}
