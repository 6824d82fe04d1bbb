using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace caps.Tests
{
  // Plays the game as the start does, caps.InitUnits() then caps.Play(), typing numbers worked out from the hand that Play() dealt.
  public class GameTests
  {
    // Types each move when Play() asks for it, so that it is worked out from the hand on the table; then ends the input.
    class Player : TextReader
    {
      readonly IEnumerator<int> moves;
      string typed = "";
      public int Asked;

      public Player(IEnumerable<int> moves) {
        this.moves = moves.GetEnumerator();
      }

      public override int Read() {
        if (typed.Length == 0) {
          // This also counts the final request that gets -1, so two moves give Asked 3.
          Asked++;
          if (!moves.MoveNext()) {
            return -1;
          }
          // The newline ends the number, so Read stops without pulling the next move before Play()
          // asks again.
          typed = moves.Current + "\n";
        }
        char next = typed[0];
        typed = typed.Substring(1);
        return next;
      }
    }

    static int[] Hand() {
      // Card k sits at indices 2k-2 and 2k-1; for example, card 3 is m3 and c3. The last pair, m
      // and c, is checked against by Beats.
      return new[] { caps.m1, caps.c1, caps.m2, caps.c2, caps.m3, caps.c3, caps.m4, caps.c4, caps.m5, caps.c5, caps.m6, caps.c6, caps.m7, caps.c7, caps.m, caps.c };
    }

    static bool Beats(int card) {
      return Hand()[2 * card - 2] == caps.m && Hand()[2 * card - 1] > caps.c;
    }

    // Deals anew (a number over 7) until a card can beat, then beats with it.
    static IEnumerable<int> BeatOnce() {
      while (!Enumerable.Range(1, 7).Any(Beats)) {
        yield return 8;
      }
      yield return Enumerable.Range(1, 7).First(Beats);
    }

    static void Play(TextReader input) {
      Console.SetIn(input);
      caps.InitUnits();
      // Play() only returns through Read throwing at the end of the typed moves, so the throw
      // marks a finished game.
      Assert.Throws<EndOfStreamException>(() => caps.Play());
    }

    static int[] Counters() {
      return new[] { caps.s, caps.s1, caps.r };
    }

    [Fact]
    public void BeatingCountsInAllThreeCounters() {
      Play(new Player(BeatOnce()));
      Assert.Equal(new[] { 1, 1, 1 }, Counters());
    }

    // 0, then a card of another suit or of no higher rank (0 again in the rare hand where every card beats).
    static IEnumerable<int> Misses(List<int[]> seen) {
      seen.Add(Hand());
      yield return 0;
      seen.Add(Hand());
      // FirstOrDefault gives 0 when every card beats.
      yield return Enumerable.Range(1, 7).FirstOrDefault(card => !Beats(card));
      seen.Add(Hand());
    }

    [Fact]
    public void CardThatCannotBeatChangesNothingAndTheNextNumberIsRead() {
      var seen = new List<int[]>();
      var player = new Player(Misses(seen));
      Play(player);
      Assert.Equal(3, player.Asked);
      Assert.Equal(seen[0], seen[1]);
      Assert.Equal(seen[0], seen[2]);
      Assert.Equal(new[] { 0, 0, 0 }, Counters());
    }

    [Fact]
    public void NewDealSetsThisDealsCounterBackToZero() {
      Play(new Player(BeatOnce().Concat(new[] { 8 })));
      // s goes back to 0, while s1 and r keep the earlier beat.
      Assert.Equal(new[] { 0, 1, 1 }, Counters());
    }
  }
}
