/*
 * Runs a graphical card game in which the player beats a face-up target card with one of seven
 * dealt cards of the same suit and a higher rank. Play deals seven hand cards and a target, stores
 * them in static fields as suit codes 1..4 and rank codes 1..14, and redraws the whole board each
 * round. It then reads numbers: 1 to 7 tries that hand slot, a value above 7 abandons the deal and
 * redeals everything, and any other value is read past. A successful beat shows the played card
 * over the target, refills only that slot, pauses, and starts the next round with a fresh target
 * while three counters track the streak, the running total and the best streak. InitUnits prepares
 * the runtime and graphics library units once, guarded by a flag.
 */
using System;
using System.Drawing;
using PT4;
using PABCSystem;
using PABCExtensions;
using GraphABC;

namespace caps
{
  /// <summary>
  /// Holds the whole game as static state driven by one static loop, so every method works on the
  /// same shared fields and no instance is ever needed.
  /// </summary>
  [Executor]
  public class caps
  {
    /// <summary>
    /// Suit codes for the seven hand slots are m1..m7 and rank codes are c1..c7; m and c hold the
    /// target card, b the last number read, s the current streak, s1 the running total across
    /// deals, and r the best streak seen. Suit codes 1 and 3 are drawn black, 2 and 4 red; rank
    /// code 14 is the highest.
    /// </summary>
    public static int m1,m2,m3,m4,m5,m6,m7,m,c1,c2,c3,c4,c5,c6,c7,c,b,s,s1,r;
    
    /// <summary>
    /// Never returns normally: the outer while (true) has no exit path, so control leaves only if a
    /// library call throws. Each pass of the outer loop is one deal and each pass of the inner loop
    /// is one target card.
    /// </summary>
    public static void Play() {
      // GraphABC rectangles are filled with the brush colour, so this one white brush makes the
      // full-window Rectangle below wipe the board each round and lets a white-pen Rectangle erase
      // a single card slot.
      GraphABC.GraphABC.SetBrushColor(System.Drawing.Color.FromArgb(255, /*White*/255, 255, 255));
      // The total and the record are zeroed only here, once per Play call; a redeal keeps both, so
      // they span every deal made in this call.
      s1 = 0;
      r = 0;
      // Set once; every later TextOut, the suit glyphs and rank text included, uses this size.
      GraphABC.GraphABC.SetFontSize(30);
      
      // One pass per deal: reset the streak, deal all seven hand cards, then play rounds until the
      // player gives up with a number above 7.
      while (true) {
      // Starts at -1 because the inner loop adds 1 before anything is drawn, so a fresh deal shows
      // a streak of 0.
      s = -1;
      
      // Cancels the +1 the inner loop applies at once. Example: s1 is 5 when the player gives up,
      // drops to 4 here and is back to 5 when displayed, so neither abandoning a deal nor starting
      // one changes the total.
      s1 = s1 - 1;
      
      // Random(4) + 1 yields a suit code from 1 to 4, the only codes the drawing branches handle.
      // Each slot is drawn independently, so two slots can hold the same card.
      m1 = PABCSystem.PABCSystem.Random(4) + 1;
      
      m2 = PABCSystem.PABCSystem.Random(4) + 1;
      
      m3 = PABCSystem.PABCSystem.Random(4) + 1;
      
      m4 = PABCSystem.PABCSystem.Random(4) + 1;
      
      m5 = PABCSystem.PABCSystem.Random(4) + 1;
      
      m6 = PABCSystem.PABCSystem.Random(4) + 1;
      
      m7 = PABCSystem.PABCSystem.Random(4) + 1;
      
      m = PABCSystem.PABCSystem.Random(4) + 1;
      
      // Rank codes run from 1, the lowest, to 14, drawn as A, the highest. Beating needs a
      // strictly higher code, so a target of 14 can never be beaten and a hand card of 1 never
      // beats anything.
      c1 = PABCSystem.PABCSystem.Random(14) + 1;
      
      c2 = PABCSystem.PABCSystem.Random(14) + 1;
      
      c3 = PABCSystem.PABCSystem.Random(14) + 1;
      
      c4 = PABCSystem.PABCSystem.Random(14) + 1;
      
      c5 = PABCSystem.PABCSystem.Random(14) + 1;
      
      c6 = PABCSystem.PABCSystem.Random(14) + 1;
      
      c7 = PABCSystem.PABCSystem.Random(14) + 1;
      
      c = PABCSystem.PABCSystem.Random(14) + 1;
      
      // Set only by an input above 7; it ends the inner loop so control returns to the outer loop,
      // which redeals every card.
      bool restart = false;
      
      // One pass per target card; a successful beat breaks out of the input loop and lands back
      // here with restart still false, which starts the next round.
      while (!restart) {
      // Streak and total rise together on every pass, so each successful beat adds exactly 1 to
      // both. After a deal the first pass brings s from -1 to 0 and restores s1.
      s = s + 1;
      
      s1 = s1 + 1;
      
      // Keeps r as the largest streak reached. Example: r is 2 and s reaches 3, so r becomes 3 and
      // stays 3 after a redeal resets s to 0.
      if (s > r) {
        r = s;
      }
      
      // A fresh target is drawn every round independently of the hand, so it may equal a hand card
      // or have no beating card at all; in that case only an input above 7 moves the game on.
      m = PABCSystem.PABCSystem.Random(4) + 1;
      
      c = PABCSystem.PABCSystem.Random(14) + 1;
      
      // Uses the current pen for the outline and the white brush for the fill, so this clears the
      // previous round, including the played-card overlay and the erased slot, before the board is
      // redrawn.
      GraphABC.GraphABC.Rectangle(0, 0, 640, 480);
      
      // The seven hand slots are 80 px wide with 10 px gaps, so slot n spans x from 90*(n-1) to
      // 90*(n-1)+80 at y 160..240. Its text is drawn 10 px in from that corner, at x 90*(n-1)+10,
      // y 170.
      GraphABC.GraphABC.Rectangle(0, 160, 80, 240);
      
      GraphABC.GraphABC.Rectangle(90, 160, 170, 240);
      
      GraphABC.GraphABC.Rectangle(180, 160, 260, 240);
      
      GraphABC.GraphABC.Rectangle(270, 160, 350, 240);
      
      GraphABC.GraphABC.Rectangle(360, 160, 440, 240);
      
      GraphABC.GraphABC.Rectangle(450, 160, 530, 240);
      
      GraphABC.GraphABC.Rectangle(540, 160, 620, 240);
      
      // The target box sits above slot 4 at x 270..350, y 10..90; its card text is drawn at 280,
      // 20.
      GraphABC.GraphABC.Rectangle(270, 10, 350, 90);
      
      // The frames above were drawn with whatever pen was current, so they rely on the black pen
      // left over from the input phase. Black is set here for the counters because each card
      // branch below changes pen and font colour.
      GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
      
      GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
      
      // Shows the streak for the current deal at the bottom left; the number is drawn from the int
      // field itself.
      GraphABC.GraphABC.TextOut(10, 400, "Вы отбили:");
      
      GraphABC.GraphABC.TextOut(220, 400, s);
      
      // Shows the running total kept across redeals in the same call to Play.
      GraphABC.GraphABC.TextOut(10, 300, "Вы отбили за все время:");
      
      GraphABC.GraphABC.TextOut(470, 300, s1);
      
      // Shows the best streak; because r is updated before drawing, a streak that just set a new
      // record appears equal to it.
      GraphABC.GraphABC.TextOut(350, 400, "Рекорд:");
      
      GraphABC.GraphABC.TextOut(500, 400, r);
      
      // Suit codes 1 and 3 use black, 2 and 4 red. The glyph has three leading spaces so it lands
      // to the right of the rank text drawn at the same point. Font colour is what TextOut uses;
      // pen colour is also set to match.
      if (m1 == 1) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.TextOut(10, 170, "   ♣");
        
      }
      if (m1 == 2) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.TextOut(10, 170, "   ♥");
        
      }
      if (m1 == 3) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.TextOut(10, 170, "   ♠");
        
      }
      if (m1 == 4) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.TextOut(10, 170, "   ♦");
        
      }
      // Drawn after the suit at the same origin, so the rank takes the font colour the suit branch
      // just set: a red suit gives a red rank. Codes 1..9 show digits, 11..14 show J, Q, K and A.
      // Each code matches one branch; a code outside 1..14 would draw no rank.
      if (c1 == 1) {
        GraphABC.GraphABC.TextOut(10, 170, "1");
        
      }
      if (c1 == 2) {
        GraphABC.GraphABC.TextOut(10, 170, "2");
        
      }
      if (c1 == 3) {
        GraphABC.GraphABC.TextOut(10, 170, "3");
        
      }
      if (c1 == 4) {
        GraphABC.GraphABC.TextOut(10, 170, "4");
        
      }
      if (c1 == 5) {
        GraphABC.GraphABC.TextOut(10, 170, "5");
        
      }
      if (c1 == 6) {
        GraphABC.GraphABC.TextOut(10, 170, "6");
        
      }
      if (c1 == 7) {
        GraphABC.GraphABC.TextOut(10, 170, "7");
        
      }
      if (c1 == 8) {
        GraphABC.GraphABC.TextOut(10, 170, "8");
        
      }
      if (c1 == 9) {
        GraphABC.GraphABC.TextOut(10, 170, "9");
        
      }
      // Code 10 prints the two-character text exactly as written here.
      if (c1 == 10) {
        GraphABC.GraphABC.TextOut(10, 170, "I0");
        
      }
      if (c1 == 11) {
        GraphABC.GraphABC.TextOut(10, 170, "J");
        
      }
      if (c1 == 12) {
        GraphABC.GraphABC.TextOut(10, 170, "Q");
        
      }
      if (c1 == 13) {
        GraphABC.GraphABC.TextOut(10, 170, "K");
        
      }
      if (c1 == 14) {
        GraphABC.GraphABC.TextOut(10, 170, "A");
        
      }
      // Slot 2 repeats the slot 1 pattern at x 100; the colour chosen by its suit again carries
      // into its rank text.
      if (m2 == 1) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.TextOut(100, 170, "   ♣");
        
      }
      if (m2 == 2) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.TextOut(100, 170, "   ♥");
        
      }
      if (m2 == 3) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.TextOut(100, 170, "   ♠");
        
      }
      if (m2 == 4) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.TextOut(100, 170, "   ♦");
        
      }
      // Ranks for slot 2 use the same table as slot 1, drawn at the same origin as its suit.
      if (c2 == 1) {
        GraphABC.GraphABC.TextOut(100, 170, "1");
        
      }
      if (c2 == 2) {
        GraphABC.GraphABC.TextOut(100, 170, "2");
        
      }
      if (c2 == 3) {
        GraphABC.GraphABC.TextOut(100, 170, "3");
        
      }
      if (c2 == 4) {
        GraphABC.GraphABC.TextOut(100, 170, "4");
        
      }
      if (c2 == 5) {
        GraphABC.GraphABC.TextOut(100, 170, "5");
        
      }
      if (c2 == 6) {
        GraphABC.GraphABC.TextOut(100, 170, "6");
        
      }
      if (c2 == 7) {
        GraphABC.GraphABC.TextOut(100, 170, "7");
        
      }
      if (c2 == 8) {
        GraphABC.GraphABC.TextOut(100, 170, "8");
        
      }
      if (c2 == 9) {
        GraphABC.GraphABC.TextOut(100, 170, "9");
        
      }
      if (c2 == 10) {
        GraphABC.GraphABC.TextOut(100, 170, "I0");
        
      }
      if (c2 == 11) {
        GraphABC.GraphABC.TextOut(100, 170, "J");
        
      }
      if (c2 == 12) {
        GraphABC.GraphABC.TextOut(100, 170, "Q");
        
      }
      if (c2 == 13) {
        GraphABC.GraphABC.TextOut(100, 170, "K");
        
      }
      if (c2 == 14) {
        GraphABC.GraphABC.TextOut(100, 170, "A");
        
      }
      // Slot 3 is drawn at x 190, which is 90*2+10, inside the frame spanning 180..260.
      if (m3 == 1) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.TextOut(190, 170, "   ♣");
        
      }
      if (m3 == 2) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.TextOut(190, 170, "   ♥");
        
      }
      if (m3 == 3) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.TextOut(190, 170, "   ♠");
        
      }
      if (m3 == 4) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.TextOut(190, 170, "   ♦");
        
      }
      // Rank for slot 3; it inherits the suit colour set just above.
      if (c3 == 1) {
        GraphABC.GraphABC.TextOut(190, 170, "1");
        
      }
      if (c3 == 2) {
        GraphABC.GraphABC.TextOut(190, 170, "2");
        
      }
      if (c3 == 3) {
        GraphABC.GraphABC.TextOut(190, 170, "3");
        
      }
      if (c3 == 4) {
        GraphABC.GraphABC.TextOut(190, 170, "4");
        
      }
      if (c3 == 5) {
        GraphABC.GraphABC.TextOut(190, 170, "5");
        
      }
      if (c3 == 6) {
        GraphABC.GraphABC.TextOut(190, 170, "6");
        
      }
      if (c3 == 7) {
        GraphABC.GraphABC.TextOut(190, 170, "7");
        
      }
      if (c3 == 8) {
        GraphABC.GraphABC.TextOut(190, 170, "8");
        
      }
      if (c3 == 9) {
        GraphABC.GraphABC.TextOut(190, 170, "9");
        
      }
      if (c3 == 10) {
        GraphABC.GraphABC.TextOut(190, 170, "I0");
        
      }
      if (c3 == 11) {
        GraphABC.GraphABC.TextOut(190, 170, "J");
        
      }
      if (c3 == 12) {
        GraphABC.GraphABC.TextOut(190, 170, "Q");
        
      }
      if (c3 == 13) {
        GraphABC.GraphABC.TextOut(190, 170, "K");
        
      }
      if (c3 == 14) {
        GraphABC.GraphABC.TextOut(190, 170, "A");
        
      }
      // Slot 4 is drawn at x 280, directly below the target text at 280, 20, inside the frame
      // spanning 270..350.
      if (m4 == 1) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.TextOut(280, 170, "   ♣");
        
      }
      if (m4 == 2) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.TextOut(280, 170, "   ♥");
        
      }
      if (m4 == 3) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.TextOut(280, 170, "   ♠");
        
      }
      if (m4 == 4) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.TextOut(280, 170, "   ♦");
        
      }
      // Rank for slot 4, same table and colour rule as the other slots.
      if (c4 == 1) {
        GraphABC.GraphABC.TextOut(280, 170, "1");
        
      }
      if (c4 == 2) {
        GraphABC.GraphABC.TextOut(280, 170, "2");
        
      }
      if (c4 == 3) {
        GraphABC.GraphABC.TextOut(280, 170, "3");
        
      }
      if (c4 == 4) {
        GraphABC.GraphABC.TextOut(280, 170, "4");
        
      }
      if (c4 == 5) {
        GraphABC.GraphABC.TextOut(280, 170, "5");
        
      }
      if (c4 == 6) {
        GraphABC.GraphABC.TextOut(280, 170, "6");
        
      }
      if (c4 == 7) {
        GraphABC.GraphABC.TextOut(280, 170, "7");
        
      }
      if (c4 == 8) {
        GraphABC.GraphABC.TextOut(280, 170, "8");
        
      }
      if (c4 == 9) {
        GraphABC.GraphABC.TextOut(280, 170, "9");
        
      }
      if (c4 == 10) {
        GraphABC.GraphABC.TextOut(280, 170, "I0");
        
      }
      if (c4 == 11) {
        GraphABC.GraphABC.TextOut(280, 170, "J");
        
      }
      if (c4 == 12) {
        GraphABC.GraphABC.TextOut(280, 170, "Q");
        
      }
      if (c4 == 13) {
        GraphABC.GraphABC.TextOut(280, 170, "K");
        
      }
      if (c4 == 14) {
        GraphABC.GraphABC.TextOut(280, 170, "A");
        
      }
      // Slot 5 is drawn at x 370, which is 90*4+10, inside the frame spanning 360..440.
      if (m5 == 1) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.TextOut(370, 170, "   ♣");
        
      }
      if (m5 == 2) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.TextOut(370, 170, "   ♥");
        
      }
      if (m5 == 3) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.TextOut(370, 170, "   ♠");
        
      }
      if (m5 == 4) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.TextOut(370, 170, "   ♦");
        
      }
      // Rank for slot 5, coloured by the suit branch above it.
      if (c5 == 1) {
        GraphABC.GraphABC.TextOut(370, 170, "1");
        
      }
      if (c5 == 2) {
        GraphABC.GraphABC.TextOut(370, 170, "2");
        
      }
      if (c5 == 3) {
        GraphABC.GraphABC.TextOut(370, 170, "3");
        
      }
      if (c5 == 4) {
        GraphABC.GraphABC.TextOut(370, 170, "4");
        
      }
      if (c5 == 5) {
        GraphABC.GraphABC.TextOut(370, 170, "5");
        
      }
      if (c5 == 6) {
        GraphABC.GraphABC.TextOut(370, 170, "6");
        
      }
      if (c5 == 7) {
        GraphABC.GraphABC.TextOut(370, 170, "7");
        
      }
      if (c5 == 8) {
        GraphABC.GraphABC.TextOut(370, 170, "8");
        
      }
      if (c5 == 9) {
        GraphABC.GraphABC.TextOut(370, 170, "9");
        
      }
      if (c5 == 10) {
        GraphABC.GraphABC.TextOut(370, 170, "I0");
        
      }
      if (c5 == 11) {
        GraphABC.GraphABC.TextOut(370, 170, "J");
        
      }
      if (c5 == 12) {
        GraphABC.GraphABC.TextOut(370, 170, "Q");
        
      }
      if (c5 == 13) {
        GraphABC.GraphABC.TextOut(370, 170, "K");
        
      }
      if (c5 == 14) {
        GraphABC.GraphABC.TextOut(370, 170, "A");
        
      }
      // Slot 6 is drawn at x 460, which is 90*5+10, inside the frame spanning 450..530.
      if (m6 == 1) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.TextOut(460, 170, "   ♣");
        
      }
      if (m6 == 2) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.TextOut(460, 170, "   ♥");
        
      }
      if (m6 == 3) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.TextOut(460, 170, "   ♠");
        
      }
      if (m6 == 4) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.TextOut(460, 170, "   ♦");
        
      }
      // Rank for slot 6, coloured by the suit branch above it.
      if (c6 == 1) {
        GraphABC.GraphABC.TextOut(460, 170, "1");
        
      }
      if (c6 == 2) {
        GraphABC.GraphABC.TextOut(460, 170, "2");
        
      }
      if (c6 == 3) {
        GraphABC.GraphABC.TextOut(460, 170, "3");
        
      }
      if (c6 == 4) {
        GraphABC.GraphABC.TextOut(460, 170, "4");
        
      }
      if (c6 == 5) {
        GraphABC.GraphABC.TextOut(460, 170, "5");
        
      }
      if (c6 == 6) {
        GraphABC.GraphABC.TextOut(460, 170, "6");
        
      }
      if (c6 == 7) {
        GraphABC.GraphABC.TextOut(460, 170, "7");
        
      }
      if (c6 == 8) {
        GraphABC.GraphABC.TextOut(460, 170, "8");
        
      }
      if (c6 == 9) {
        GraphABC.GraphABC.TextOut(460, 170, "9");
        
      }
      if (c6 == 10) {
        GraphABC.GraphABC.TextOut(460, 170, "I0");
        
      }
      if (c6 == 11) {
        GraphABC.GraphABC.TextOut(460, 170, "J");
        
      }
      if (c6 == 12) {
        GraphABC.GraphABC.TextOut(460, 170, "Q");
        
      }
      if (c6 == 13) {
        GraphABC.GraphABC.TextOut(460, 170, "K");
        
      }
      if (c6 == 14) {
        GraphABC.GraphABC.TextOut(460, 170, "A");
        
      }
      // Slot 7, the last hand slot, is drawn at x 550, which is 90*6+10, inside the frame spanning
      // 540..620.
      if (m7 == 1) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.TextOut(550, 170, "   ♣");
        
      }
      if (m7 == 2) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.TextOut(550, 170, "   ♥");
        
      }
      if (m7 == 3) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.TextOut(550, 170, "   ♠");
        
      }
      if (m7 == 4) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.TextOut(550, 170, "   ♦");
        
      }
      // Rank for slot 7, coloured by the suit branch above it.
      if (c7 == 1) {
        GraphABC.GraphABC.TextOut(550, 170, "1");
        
      }
      if (c7 == 2) {
        GraphABC.GraphABC.TextOut(550, 170, "2");
        
      }
      if (c7 == 3) {
        GraphABC.GraphABC.TextOut(550, 170, "3");
        
      }
      if (c7 == 4) {
        GraphABC.GraphABC.TextOut(550, 170, "4");
        
      }
      if (c7 == 5) {
        GraphABC.GraphABC.TextOut(550, 170, "5");
        
      }
      if (c7 == 6) {
        GraphABC.GraphABC.TextOut(550, 170, "6");
        
      }
      if (c7 == 7) {
        GraphABC.GraphABC.TextOut(550, 170, "7");
        
      }
      if (c7 == 8) {
        GraphABC.GraphABC.TextOut(550, 170, "8");
        
      }
      if (c7 == 9) {
        GraphABC.GraphABC.TextOut(550, 170, "9");
        
      }
      if (c7 == 10) {
        GraphABC.GraphABC.TextOut(550, 170, "I0");
        
      }
      if (c7 == 11) {
        GraphABC.GraphABC.TextOut(550, 170, "J");
        
      }
      if (c7 == 12) {
        GraphABC.GraphABC.TextOut(550, 170, "Q");
        
      }
      if (c7 == 13) {
        GraphABC.GraphABC.TextOut(550, 170, "K");
        
      }
      if (c7 == 14) {
        GraphABC.GraphABC.TextOut(550, 170, "A");
        
      }
      // The target card is drawn last, inside its own box at 280, 20, with the same colour rules
      // as the hand cards.
      if (m == 1) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.TextOut(280, 20, "   ♣");
        
      }
      if (m == 2) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.TextOut(280, 20, "   ♥");
        
      }
      if (m == 3) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
        
        GraphABC.GraphABC.TextOut(280, 20, "   ♠");
        
      }
      if (m == 4) {
        GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
        
        GraphABC.GraphABC.TextOut(280, 20, "   ♦");
        
      }
      // Target rank; like the hand ranks it takes the colour set by the target's suit branch.
      if (c == 1) {
        GraphABC.GraphABC.TextOut(280, 20, "1");
        
      }
      if (c == 2) {
        GraphABC.GraphABC.TextOut(280, 20, "2");
        
      }
      if (c == 3) {
        GraphABC.GraphABC.TextOut(280, 20, "3");
        
      }
      if (c == 4) {
        GraphABC.GraphABC.TextOut(280, 20, "4");
        
      }
      if (c == 5) {
        GraphABC.GraphABC.TextOut(280, 20, "5");
        
      }
      if (c == 6) {
        GraphABC.GraphABC.TextOut(280, 20, "6");
        
      }
      if (c == 7) {
        GraphABC.GraphABC.TextOut(280, 20, "7");
        
      }
      if (c == 8) {
        GraphABC.GraphABC.TextOut(280, 20, "8");
        
      }
      if (c == 9) {
        GraphABC.GraphABC.TextOut(280, 20, "9");
        
      }
      if (c == 10) {
        GraphABC.GraphABC.TextOut(280, 20, "I0");
        
      }
      if (c == 11) {
        GraphABC.GraphABC.TextOut(280, 20, "J");
        
      }
      if (c == 12) {
        GraphABC.GraphABC.TextOut(280, 20, "Q");
        
      }
      if (c == 13) {
        GraphABC.GraphABC.TextOut(280, 20, "K");
        
      }
      if (c == 14) {
        GraphABC.GraphABC.TextOut(280, 20, "A");
        
      }
      // Reads numbers until one yields a valid beat or exceeds 7. A number that matches no rule,
      // such as 0, a negative value, or a slot whose card cannot beat the target, falls through
      // every test and Read runs again with the board left unchanged.
      while (true) {
      // Blocks until an integer is read into b, which is shared static state like every other
      // field.
      PABCSystem.PABCSystem.Read(ref b);
      
      // Black pen before any beat test, so the overlay frame drawn on a successful beat is
      // visible.
      GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
      
      // Input 1 plays slot 1, which beats the target only with an equal suit code and a strictly
      // greater rank code. Example: target m=2, c=9 and slot m1=2, c1=12, so the beat succeeds;
      // with c1=9 or m1=4 nothing happens and another number is read.
      if (b == 1) {
        if (m1 == m) {
          if (c1 > c) {
            // The overlay frame is offset 20 px right and down from the target box (270,10 becomes
            // 290,30), so the played card appears laid over the target; its text goes at 300, 40.
            GraphABC.GraphABC.Rectangle(290, 30, 370, 110);
            
            // Shows the card being played using its old suit and rank, which must happen before
            // the slot is refilled below.
            if (m1 == 1) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♣");
              
            }
            if (m1 == 2) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♥");
              
            }
            if (m1 == 3) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♠");
              
            }
            if (m1 == 4) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♦");
              
            }
            // Rank of the played card in the overlay, coloured by the suit branch just above.
            if (c1 == 1) {
              GraphABC.GraphABC.TextOut(300, 40, "1");
              
            }
            if (c1 == 2) {
              GraphABC.GraphABC.TextOut(300, 40, "2");
              
            }
            if (c1 == 3) {
              GraphABC.GraphABC.TextOut(300, 40, "3");
              
            }
            if (c1 == 4) {
              GraphABC.GraphABC.TextOut(300, 40, "4");
              
            }
            if (c1 == 5) {
              GraphABC.GraphABC.TextOut(300, 40, "5");
              
            }
            if (c1 == 6) {
              GraphABC.GraphABC.TextOut(300, 40, "6");
              
            }
            if (c1 == 7) {
              GraphABC.GraphABC.TextOut(300, 40, "7");
              
            }
            if (c1 == 8) {
              GraphABC.GraphABC.TextOut(300, 40, "8");
              
            }
            if (c1 == 9) {
              GraphABC.GraphABC.TextOut(300, 40, "9");
              
            }
            if (c1 == 10) {
              GraphABC.GraphABC.TextOut(300, 40, "I0");
              
            }
            if (c1 == 11) {
              GraphABC.GraphABC.TextOut(300, 40, "J");
              
            }
            if (c1 == 12) {
              GraphABC.GraphABC.TextOut(300, 40, "Q");
              
            }
            if (c1 == 13) {
              GraphABC.GraphABC.TextOut(300, 40, "K");
              
            }
            if (c1 == 14) {
              GraphABC.GraphABC.TextOut(300, 40, "A");
              
            }
            // With a white pen and a white brush, redrawing the slot frame paints over its outline
            // and contents, so the slot looks empty during the pause.
            GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*White*/255, 255, 255));
            
            GraphABC.GraphABC.Rectangle(0, 160, 80, 240);
            
            // Only the played slot is refilled; the other six keep their cards into the next
            // round, and the new card appears after the redraw.
            c1 = PABCSystem.PABCSystem.Random(14) + 1;
            
            m1 = PABCSystem.PABCSystem.Random(4) + 1;
            
            // Pauses 2500 ms so the played card and the empty slot can be seen; no input is read
            // during the pause.
            PABCSystem.PABCSystem.Sleep(2500);
            
            // Restores the black pen because the next round draws its frames before it sets any
            // colour; without this, the board frames would be drawn in white and vanish.
            GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
            
            // Leaves only the input loop; restart is still false, so the inner loop runs the next
            // round, adding 1 to the streak and the total and drawing a new target.
            break;
          }
          
        }
        
      }
      // Input 2 applies the same rule to slot 2 against the same target. Since b holds one value,
      // at most one of these seven slot blocks can run its body per read.
      if (b == 2) {
        if (m2 == m) {
          if (c2 > c) {
            // Same overlay position as every slot, so whichever card is played lands on the
            // target.
            GraphABC.GraphABC.Rectangle(290, 30, 370, 110);
            
            if (m2 == 1) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♣");
              
            }
            if (m2 == 2) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♥");
              
            }
            if (m2 == 3) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♠");
              
            }
            if (m2 == 4) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♦");
              
            }
            // Rank of the slot 2 card shown in the overlay, before the slot is refilled.
            if (c2 == 1) {
              GraphABC.GraphABC.TextOut(300, 40, "1");
              
            }
            if (c2 == 2) {
              GraphABC.GraphABC.TextOut(300, 40, "2");
              
            }
            if (c2 == 3) {
              GraphABC.GraphABC.TextOut(300, 40, "3");
              
            }
            if (c2 == 4) {
              GraphABC.GraphABC.TextOut(300, 40, "4");
              
            }
            if (c2 == 5) {
              GraphABC.GraphABC.TextOut(300, 40, "5");
              
            }
            if (c2 == 6) {
              GraphABC.GraphABC.TextOut(300, 40, "6");
              
            }
            if (c2 == 7) {
              GraphABC.GraphABC.TextOut(300, 40, "7");
              
            }
            if (c2 == 8) {
              GraphABC.GraphABC.TextOut(300, 40, "8");
              
            }
            if (c2 == 9) {
              GraphABC.GraphABC.TextOut(300, 40, "9");
              
            }
            if (c2 == 10) {
              GraphABC.GraphABC.TextOut(300, 40, "I0");
              
            }
            if (c2 == 11) {
              GraphABC.GraphABC.TextOut(300, 40, "J");
              
            }
            if (c2 == 12) {
              GraphABC.GraphABC.TextOut(300, 40, "Q");
              
            }
            if (c2 == 13) {
              GraphABC.GraphABC.TextOut(300, 40, "K");
              
            }
            if (c2 == 14) {
              GraphABC.GraphABC.TextOut(300, 40, "A");
              
            }
            // A white pen before the frame call turns it into an eraser for slot 2.
            GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*White*/255, 255, 255));
            
            // Erases slot 2 at x 90..170, matching the frame drawn for it each round.
            GraphABC.GraphABC.Rectangle(90, 160, 170, 240);
            
            // Refills slot 2 only after its old values have been drawn in the overlay.
            c2 = PABCSystem.PABCSystem.Random(14) + 1;
            
            m2 = PABCSystem.PABCSystem.Random(4) + 1;
            
            // The same 2500 ms pause as slot 1, holding the overlay on screen.
            PABCSystem.PABCSystem.Sleep(2500);
            
            GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
            
            // Ends the input loop and starts the next round.
            break;
          }
          
        }
        
      }
      // Input 3 tests slot 3 with the same suit-match, strictly-higher-rank rule.
      if (b == 3) {
        if (m3 == m) {
          if (c3 > c) {
            GraphABC.GraphABC.Rectangle(290, 30, 370, 110);
            
            if (m3 == 1) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♣");
              
            }
            if (m3 == 2) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♥");
              
            }
            if (m3 == 3) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♠");
              
            }
            if (m3 == 4) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♦");
              
            }
            // Rank of the slot 3 card in the overlay.
            if (c3 == 1) {
              GraphABC.GraphABC.TextOut(300, 40, "1");
              
            }
            if (c3 == 2) {
              GraphABC.GraphABC.TextOut(300, 40, "2");
              
            }
            if (c3 == 3) {
              GraphABC.GraphABC.TextOut(300, 40, "3");
              
            }
            if (c3 == 4) {
              GraphABC.GraphABC.TextOut(300, 40, "4");
              
            }
            if (c3 == 5) {
              GraphABC.GraphABC.TextOut(300, 40, "5");
              
            }
            if (c3 == 6) {
              GraphABC.GraphABC.TextOut(300, 40, "6");
              
            }
            if (c3 == 7) {
              GraphABC.GraphABC.TextOut(300, 40, "7");
              
            }
            if (c3 == 8) {
              GraphABC.GraphABC.TextOut(300, 40, "8");
              
            }
            if (c3 == 9) {
              GraphABC.GraphABC.TextOut(300, 40, "9");
              
            }
            if (c3 == 10) {
              GraphABC.GraphABC.TextOut(300, 40, "I0");
              
            }
            if (c3 == 11) {
              GraphABC.GraphABC.TextOut(300, 40, "J");
              
            }
            if (c3 == 12) {
              GraphABC.GraphABC.TextOut(300, 40, "Q");
              
            }
            if (c3 == 13) {
              GraphABC.GraphABC.TextOut(300, 40, "K");
              
            }
            if (c3 == 14) {
              GraphABC.GraphABC.TextOut(300, 40, "A");
              
            }
            GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*White*/255, 255, 255));
            
            // Erases slot 3 at x 180..260.
            GraphABC.GraphABC.Rectangle(180, 160, 260, 240);
            
            // New card for slot 3; its old card is already shown on the target.
            c3 = PABCSystem.PABCSystem.Random(14) + 1;
            
            m3 = PABCSystem.PABCSystem.Random(4) + 1;
            
            PABCSystem.PABCSystem.Sleep(2500);
            
            GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
            
            // Ends the input loop and starts the next round.
            break;
          }
          
        }
        
      }
      // Input 4 tests slot 4, the slot directly beneath the target box.
      if (b == 4) {
        if (m4 == m) {
          if (c4 > c) {
            GraphABC.GraphABC.Rectangle(290, 30, 370, 110);
            
            if (m4 == 1) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♣");
              
            }
            if (m4 == 2) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♥");
              
            }
            if (m4 == 3) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♠");
              
            }
            if (m4 == 4) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♦");
              
            }
            // Rank of the slot 4 card in the overlay.
            if (c4 == 1) {
              GraphABC.GraphABC.TextOut(300, 40, "1");
              
            }
            if (c4 == 2) {
              GraphABC.GraphABC.TextOut(300, 40, "2");
              
            }
            if (c4 == 3) {
              GraphABC.GraphABC.TextOut(300, 40, "3");
              
            }
            if (c4 == 4) {
              GraphABC.GraphABC.TextOut(300, 40, "4");
              
            }
            if (c4 == 5) {
              GraphABC.GraphABC.TextOut(300, 40, "5");
              
            }
            if (c4 == 6) {
              GraphABC.GraphABC.TextOut(300, 40, "6");
              
            }
            if (c4 == 7) {
              GraphABC.GraphABC.TextOut(300, 40, "7");
              
            }
            if (c4 == 8) {
              GraphABC.GraphABC.TextOut(300, 40, "8");
              
            }
            if (c4 == 9) {
              GraphABC.GraphABC.TextOut(300, 40, "9");
              
            }
            if (c4 == 10) {
              GraphABC.GraphABC.TextOut(300, 40, "I0");
              
            }
            if (c4 == 11) {
              GraphABC.GraphABC.TextOut(300, 40, "J");
              
            }
            if (c4 == 12) {
              GraphABC.GraphABC.TextOut(300, 40, "Q");
              
            }
            if (c4 == 13) {
              GraphABC.GraphABC.TextOut(300, 40, "K");
              
            }
            if (c4 == 14) {
              GraphABC.GraphABC.TextOut(300, 40, "A");
              
            }
            GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*White*/255, 255, 255));
            
            // Erases slot 4 at x 270..350, the column shared with the target box.
            GraphABC.GraphABC.Rectangle(270, 160, 350, 240);
            
            // Refills slot 4; it is drawn on the next pass.
            c4 = PABCSystem.PABCSystem.Random(14) + 1;
            
            m4 = PABCSystem.PABCSystem.Random(4) + 1;
            
            PABCSystem.PABCSystem.Sleep(2500);
            
            GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
            
            // Ends the input loop and starts the next round.
            break;
          }
          
        }
        
      }
      // Input 5 tests slot 5; an equal rank code does not count as beating.
      if (b == 5) {
        if (m5 == m) {
          if (c5 > c) {
            GraphABC.GraphABC.Rectangle(290, 30, 370, 110);
            
            if (m5 == 1) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♣");
              
            }
            if (m5 == 2) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♥");
              
            }
            if (m5 == 3) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♠");
              
            }
            if (m5 == 4) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♦");
              
            }
            // Rank of the slot 5 card in the overlay.
            if (c5 == 1) {
              GraphABC.GraphABC.TextOut(300, 40, "1");
              
            }
            if (c5 == 2) {
              GraphABC.GraphABC.TextOut(300, 40, "2");
              
            }
            if (c5 == 3) {
              GraphABC.GraphABC.TextOut(300, 40, "3");
              
            }
            if (c5 == 4) {
              GraphABC.GraphABC.TextOut(300, 40, "4");
              
            }
            if (c5 == 5) {
              GraphABC.GraphABC.TextOut(300, 40, "5");
              
            }
            if (c5 == 6) {
              GraphABC.GraphABC.TextOut(300, 40, "6");
              
            }
            if (c5 == 7) {
              GraphABC.GraphABC.TextOut(300, 40, "7");
              
            }
            if (c5 == 8) {
              GraphABC.GraphABC.TextOut(300, 40, "8");
              
            }
            if (c5 == 9) {
              GraphABC.GraphABC.TextOut(300, 40, "9");
              
            }
            if (c5 == 10) {
              GraphABC.GraphABC.TextOut(300, 40, "I0");
              
            }
            if (c5 == 11) {
              GraphABC.GraphABC.TextOut(300, 40, "J");
              
            }
            if (c5 == 12) {
              GraphABC.GraphABC.TextOut(300, 40, "Q");
              
            }
            if (c5 == 13) {
              GraphABC.GraphABC.TextOut(300, 40, "K");
              
            }
            if (c5 == 14) {
              GraphABC.GraphABC.TextOut(300, 40, "A");
              
            }
            GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*White*/255, 255, 255));
            
            // Erases slot 5 at x 360..440.
            GraphABC.GraphABC.Rectangle(360, 160, 440, 240);
            
            // Refills slot 5; it is drawn on the next pass.
            c5 = PABCSystem.PABCSystem.Random(14) + 1;
            
            m5 = PABCSystem.PABCSystem.Random(4) + 1;
            
            PABCSystem.PABCSystem.Sleep(2500);
            
            GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
            
            // Ends the input loop and starts the next round.
            break;
          }
          
        }
        
      }
      // Input 6 tests slot 6 against the current target.
      if (b == 6) {
        if (m6 == m) {
          if (c6 > c) {
            GraphABC.GraphABC.Rectangle(290, 30, 370, 110);
            
            if (m6 == 1) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♣");
              
            }
            if (m6 == 2) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♥");
              
            }
            if (m6 == 3) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♠");
              
            }
            if (m6 == 4) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♦");
              
            }
            // Rank of the slot 6 card in the overlay.
            if (c6 == 1) {
              GraphABC.GraphABC.TextOut(300, 40, "1");
              
            }
            if (c6 == 2) {
              GraphABC.GraphABC.TextOut(300, 40, "2");
              
            }
            if (c6 == 3) {
              GraphABC.GraphABC.TextOut(300, 40, "3");
              
            }
            if (c6 == 4) {
              GraphABC.GraphABC.TextOut(300, 40, "4");
              
            }
            if (c6 == 5) {
              GraphABC.GraphABC.TextOut(300, 40, "5");
              
            }
            if (c6 == 6) {
              GraphABC.GraphABC.TextOut(300, 40, "6");
              
            }
            if (c6 == 7) {
              GraphABC.GraphABC.TextOut(300, 40, "7");
              
            }
            if (c6 == 8) {
              GraphABC.GraphABC.TextOut(300, 40, "8");
              
            }
            if (c6 == 9) {
              GraphABC.GraphABC.TextOut(300, 40, "9");
              
            }
            if (c6 == 10) {
              GraphABC.GraphABC.TextOut(300, 40, "I0");
              
            }
            if (c6 == 11) {
              GraphABC.GraphABC.TextOut(300, 40, "J");
              
            }
            if (c6 == 12) {
              GraphABC.GraphABC.TextOut(300, 40, "Q");
              
            }
            if (c6 == 13) {
              GraphABC.GraphABC.TextOut(300, 40, "K");
              
            }
            if (c6 == 14) {
              GraphABC.GraphABC.TextOut(300, 40, "A");
              
            }
            GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*White*/255, 255, 255));
            
            // Erases slot 6 at x 450..530.
            GraphABC.GraphABC.Rectangle(450, 160, 530, 240);
            
            // Refills slot 6; it is drawn on the next pass.
            c6 = PABCSystem.PABCSystem.Random(14) + 1;
            
            m6 = PABCSystem.PABCSystem.Random(4) + 1;
            
            PABCSystem.PABCSystem.Sleep(2500);
            
            GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
            
            // Ends the input loop and starts the next round.
            break;
          }
          
        }
        
      }
      // Input 7 tests slot 7, the last slot that can be played.
      if (b == 7) {
        if (m7 == m) {
          if (c7 > c) {
            GraphABC.GraphABC.Rectangle(290, 30, 370, 110);
            
            if (m7 == 1) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♣");
              
            }
            if (m7 == 2) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♥");
              
            }
            if (m7 == 3) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♠");
              
            }
            if (m7 == 4) {
              GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.SetFontColor(System.Drawing.Color.FromArgb(255, /*Red*/255, 0, 0));
              
              GraphABC.GraphABC.TextOut(300, 40, "   ♦");
              
            }
            // Rank of the slot 7 card in the overlay.
            if (c7 == 1) {
              GraphABC.GraphABC.TextOut(300, 40, "1");
              
            }
            if (c7 == 2) {
              GraphABC.GraphABC.TextOut(300, 40, "2");
              
            }
            if (c7 == 3) {
              GraphABC.GraphABC.TextOut(300, 40, "3");
              
            }
            if (c7 == 4) {
              GraphABC.GraphABC.TextOut(300, 40, "4");
              
            }
            if (c7 == 5) {
              GraphABC.GraphABC.TextOut(300, 40, "5");
              
            }
            if (c7 == 6) {
              GraphABC.GraphABC.TextOut(300, 40, "6");
              
            }
            if (c7 == 7) {
              GraphABC.GraphABC.TextOut(300, 40, "7");
              
            }
            if (c7 == 8) {
              GraphABC.GraphABC.TextOut(300, 40, "8");
              
            }
            if (c7 == 9) {
              GraphABC.GraphABC.TextOut(300, 40, "9");
              
            }
            if (c7 == 10) {
              GraphABC.GraphABC.TextOut(300, 40, "I0");
              
            }
            if (c7 == 11) {
              GraphABC.GraphABC.TextOut(300, 40, "J");
              
            }
            if (c7 == 12) {
              GraphABC.GraphABC.TextOut(300, 40, "Q");
              
            }
            if (c7 == 13) {
              GraphABC.GraphABC.TextOut(300, 40, "K");
              
            }
            if (c7 == 14) {
              GraphABC.GraphABC.TextOut(300, 40, "A");
              
            }
            GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*White*/255, 255, 255));
            
            // Erases slot 7 at x 540..620.
            GraphABC.GraphABC.Rectangle(540, 160, 620, 240);
            
            // Refills slot 7; it is drawn on the next pass.
            c7 = PABCSystem.PABCSystem.Random(14) + 1;
            
            m7 = PABCSystem.PABCSystem.Random(4) + 1;
            
            PABCSystem.PABCSystem.Sleep(2500);
            
            GraphABC.GraphABC.SetPenColor(System.Drawing.Color.FromArgb(255, /*Black*/0, 0, 0));
            
            // Ends the input loop and starts the next round.
            break;
          }
          
        }
        
      }
      // Any number above 7 abandons the deal: the flag fails the inner loop's condition, so the
      // outer loop redeals all seven slots and the target. The streak restarts at 0, while the
      // total and the record carry over unchanged.
      if (b > 7) {
        restart = true;
        break;
      }
      
      }
      
      }
      
      }
      
    }
    
    /// <summary>
    /// Static and shared, so initialization happens once per process however many times InitUnits
    /// is called.
    /// </summary>
    public static bool unitsInitialized;
    
    /// <summary>
    /// Switches the runtime to non-console mode, records the locale settings, then initializes the
    /// library units in a fixed order: system, extensions, redirect mode, graphics helper,
    /// graphics.
    /// </summary>
    public static void InitUnits()
    {
      // Later calls return at once, so the configuration entries are never added a second time and
      // the unit Init calls do not repeat.
      if (!unitsInitialized)
      {
        // Set before any Init call, so a call that re-entered InitUnits would skip the body rather
        // than run it again.
        unitsInitialized = true;
        // Set before any unit is initialized, so every Init call below runs with graphical rather
        // than console mode in effect.
        PABCSystem.PABCSystem.IsConsoleApplication = false;
        // The locale entries are added before the unit Init calls, so they are already in place
        // when those calls run.
        PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
        PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
        // System unit first, then the extensions and IO redirect units, then the graphics helper
        // before the graphics unit.
        PABCSystem_implementation______.PABCSystem_implementation______.Init();
        PABCExtensions_implementation______.PABCExtensions_implementation______.Init();
        __RedirectIOMode_implementation______.__RedirectIOMode_implementation______.Init();
        GraphABCHelper_implementation______.GraphABCHelper_implementation______.Init();
        GraphABC_implementation______.GraphABC_implementation______.Init();
      }
    }
    
    /// <summary>
    /// Has no teardown; nothing is released or reset here, not even the initialization flag.
    /// </summary>
    public static void FinalizeUnits()
    {
    }
    
  }
}
