/*
 * Draws every screen of the menu with Unity's immediate-mode GUI. OnGUI rebuilds the whole
 * interface on each GUI event, and the integer field status picks the one screen that is drawn and
 * handled. A click handler never draws the next screen itself: it only sets status and shared
 * fields such as curMatch, spt, sptPara, terminIndex, terminRet or teamRet, and the next pass
 * renders from them. Most transitions also zero scrollPosition and set startPosCnt to the last
 * index of startPosSlide. All sizes come from Screen.width and a row height iFontSize taken from
 * Screen.height, so the layout scales with the device. The screens link up as setup 7 → 80 → 70 (→
 * 71), where SetCurTeam takes over, and from home 0 → squad 4 → lineup 8 → kick-off 11 → live
 * match 9 → paper 6.
 */
using UnityEngine;
using System;



public partial class Menu : MonoBehaviour
{
  
	/// <summary>
	/// Unity can call OnGUI several times per frame, once per GUI event, so the layout code and the
	/// click tests below run repeatedly. For that reason every style's font size is set again at
	/// the top of each call, before any screen changes it. styleTab1, for example, is resized
	/// inside the final-round table and the live ticker, and it would otherwise keep that size on
	/// later passes.
	/// </summary>
	void OnGUI ()
	{
		// btnSize and lineSize are both a tenth of the screen width. The squad board uses them as
		// the square size of each shirt button, and the lineup board uses btnSize scaled by 0.3 as
		// the height of the warning icon.
		float btnSize = Screen.width * 0.1f;
		float lineSize = Screen.width * 0.1f;
		int width = Screen.width;
		int height = Screen.height;
		// Row height for the whole menu: the screen height minus startPosMerker, split into 13
		// rows with integer division. With Screen.height 1920 and startPosMerker 100 this gives
		// 1820 / 13 = 140 px, and every font size and row position below is a fraction or a
		// multiple of it.
		int iFontSize = (height - startPosMerker) / 13;
		// height is shifted by startPos − startPosMerker, so controls anchored to the bottom move
		// together with the top offset startPos; when the two are equal, height is just
		// Screen.height. Example: startPos 400 and startPosMerker 100 push every bottom button 300
		// px lower, past the visible edge.
		height = Screen.height + startPos - startPosMerker;
		GUIStyle btnstyle = new GUIStyle (GUI.skin.button);
		// The local copies of the skin styles take fixed fractions of iFontSize. With 140 that
		// gives 70 for the button and text-field copies, 98 for myLabelStyle and 46 for the box
		// copy (integer division by 3).
		btnstyle.fontSize = iFontSize / 2;
		GUIStyle txtStyle = new GUIStyle (GUI.skin.textField);
		txtStyle.fontSize = iFontSize / 2;
		myLabelStyle.fontSize = (int)(iFontSize * 0.7f);
		GUIStyle labelStyle = new GUIStyle (GUI.skin.box);
		labelStyle.fontSize = iFontSize / 3;
		styleTut.fontSize = iFontSize / 2;
		// styleTut gets an inner margin of 8 % of the screen width on every side, so the tutorial
		// text on screens 4 and 8 wraps inside a narrower block: 86 px per side on a 1080 px wide
		// screen.
		styleTut.padding.left = (int)(width * 0.08f);
		styleTut.padding.top = (int)(width * 0.08f);
		styleTut.padding.right = (int)(width * 0.08f);
		styleTut.padding.bottom = (int)(width * 0.08f);
		btnstyle.normal.textColor = Color.white;
		btnstyle.hover.textColor = Color.red;
		// The shared member styles are resized on every pass. With iFontSize 140, myStyle gets 58,
		// myStyleMin 46, both button styles 84 and myStyleTicker 42; the casts drop the fraction,
		// as in 140 / 2.4 = 58.3 → 58.
		myStyle.fontSize = (int)(iFontSize / 2.4f);
		myStyleMin.fontSize = (int)(iFontSize / 3.0f);
		myStyleBtn.fontSize = (int)(iFontSize * 0.6f);
		myStyleBtnSmall.fontSize = (int)(iFontSize * 0.6f);
		myStyleTicker.fontSize = (int)(iFontSize * 0.3f);
		// The ticker padding is taken from the shifted height and not from Screen.height, so it is
		// 2 % of whatever height holds on this pass.
		myStyleTicker.padding.left = (int)(height * 0.02f);
		myStyleTicker.padding.right = (int)(height * 0.02f);
		// All table styles share 40 % of the row height (56 px at iFontSize 140). The two
		// left-aligned text styles, styleText1 and styleText3, also get a left inset of 2 % of the
		// width so that names do not touch the cell edge.
		styleTab1.fontSize = (int)(iFontSize * 0.4f);
		styleText1.fontSize = (int)(iFontSize * 0.4f);
		styleText1.padding.left = (int)(width * 0.02f);
		styleTab2.fontSize = (int)(iFontSize * 0.4f);
		styleTab3.fontSize = (int)(iFontSize * 0.4f);
		styleText3.fontSize = (int)(iFontSize * 0.4f);
		styleText3.padding.left = (int)(width * 0.02f);
		styleTab4.fontSize = (int)(iFontSize * 0.4f);
		// Startseite
		if (status == 0) {
			// The picture button fills 94 % of the width with an aspect of 0.73 and sits just
			// above the full-width bottom button. With width 1080, height 1920 and iFontSize 140
			// it is 1015 × 741 px, and its top edge is at 1920 − 147 − 741 ≈ 1032. horiPos is
			// added to its x position.
			float btnSwitchWidth = width - width * 0.06f;
			float btnSwitchHight = btnSwitchWidth * 0.73f;
			float btnSwitchPos = height - iFontSize * 1.05f - btnSwitchHight;
			// myStyle is shared by most images on every screen. Each draw sets its background
			// right before use, because the last assignment stays in force for every later control
			// that uses myStyle in this pass.
			myStyle.normal.background = bgMenu;

			// Tapping the large picture starts the next match. In emModus 2 curMatch is built from
			// the picked teams and spt is forced to 0; otherwise team.GetOpponents(curTeam, spt)
			// supplies the triple. Its first two entries are used as listTeam indices and its
			// third as the entry index inside a listStatInfo list. Below spt 6 the squad screen 4
			// opens with teamRet 1 and the tutorial flag set; from spt 6 on it goes straight to
			// screen 8, which then shows the final ranking.
			if (GUI.Button (new Rect (horiPos + width * 0.03f, btnSwitchPos, btnSwitchWidth, btnSwitchHight), string.Empty, myStyle)) {
				// position −1 never equals a slot index 0–17, so neither the squad board nor the
				// lineup board draws a marker until a shirt is tapped again.
				position = -1;
				scrollPosition = Vector2.zero;
				if (emModus == 2) {
					// The mode-2 triple is {einzelTeam, einzelGegner, einzelIndex}; screen 80 sets
					// einzelIndex to 0 when that mode is chosen, and screens 70 and 71 fill the
					// two team slots.
					curMatch = new int[]{ einzelTeam, einzelGegner, einzelIndex };
					spt = 0;
				} else {
					curMatch = team.GetOpponents (curTeam, spt);
				}
				teamRet = 1;
				position = -1;
				trainingMode = 0;
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				if (spt < 6) {
					tutStart = true;
                    status = 4;
				} else {
					status = 8;
				}
			}
			// Six menu tiles in a 2 × 3 grid: columns at 3 % and 51 % of the width, each 47 %
			// wide, with rows at 0.2, 1.3 and 2.42 row heights below startPos. This tile calls
			// team.SortTeamList() once on the click, before screen 1 is shown, and not on every
			// pass.
			if (GUI.Button (new Rect (width * 0.03f, startPos + 0.2f * iFontSize, width * 0.47f, iFontSize), Data.btnLabel [1, language], myStyleBtnSmall)) {
				scrollPosition = Vector2.zero;
				team.SortTeamList ();
				startPosCnt = startPosSlide.Length - 1;
				status = 1;
			}
			if (GUI.Button (new Rect (width * 0.51f, startPos + 0.2f * iFontSize, width * 0.47f, iFontSize), Data.btnLabel [2, language], myStyleBtnSmall)) {
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 2;
			}
			if (GUI.Button (new Rect (width * 0.03f, startPos + 1.3f * iFontSize, width * 0.47f, iFontSize), Data.btnLabel [3, language], myStyleBtnSmall)) {
				scrollPosition = Vector2.zero;
				// team.GroupSortTeams() runs once here, before screen 3 reads team.groupList row
				// by row.
				team.GroupSortTeams ();
				startPosCnt = startPosSlide.Length - 1;
				status = 3;
			}
			if (GUI.Button (new Rect (width * 0.51f, startPos + 1.3f * iFontSize, width * 0.47f, iFontSize), Data.btnLabel [4, language], myStyleBtnSmall)) {
				// The squad tile opens screen 4 with teamRet 0. That gives the screen one back
				// button to home instead of the back/continue pair used when a match is pending.
				teamRet = 0;
				position = -1;
				scrollPosition = Vector2.zero;
				trainingMode = 0;
				startPosCnt = startPosSlide.Length - 1;
				tutStart = true;
                status = 4;
			}
			// Tile 5 opens the statistics menu, screen 5, from which the coach, team, player,
			// keeper and results screens are reached.
			if (GUI.Button (new Rect (width * 0.03f, startPos + 2.42f * iFontSize, width * 0.47f, iFontSize), Data.btnLabel [5, language], myStyleBtnSmall)) {
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
                status = 5;
			}
			// Tile 6 opens screen 20 with the language, sound, speed, new-game, private-list and
			// name options.
			if (GUI.Button (new Rect (width * 0.51f, startPos + 2.42f * iFontSize, width * 0.47f, iFontSize), Data.btnLabel [6, language], myStyleBtnSmall)) {
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 20;
			}
			// While spt is below 6, the strip above the picture gets a label built from spt: spt
			// 0–2 give "n. " plus label 7 (spt 1 shows "2. …"), spt 3 and 4 have their own labels,
			// and for spt 5 the label depends on whether GetOpponents returns entry index 0. That
			// call runs on each GUI pass and overwrites curMatch each time.
			if (spt < 6) {
				string label = (spt + 1) + ". " + Data.btnLabel [7, language];
				if (spt == 3)
					label = Data.btnLabel [17, language];
				else if (spt == 4)
					label = Data.btnLabel [16, language];
				else if (spt == 5) {
					curMatch = team.GetOpponents (curTeam, spt);
					if (curMatch [2] == 0)
						label = Data.btnLabel [15, language];
					else
						label = Data.btnLabel [126, language];
				}
				// emModus 2 overrides the label and pins spt to 0 on every pass while home is
				// shown.
				if (emModus == 2) {
					label = Data.btnLabel [112, language];
					spt = 0;
				}
				// For spt below 6 the strip has the same effect as the picture: curMatch is
				// refreshed, teamRet becomes 1, the tutorial flag is set and screen 4 opens.
				if (GUI.Button (new Rect (horiPos + width * 0.03f, btnSwitchPos - iFontSize, width - 0.06f * width, iFontSize), label, myStyleBtn)) {
					if (emModus == 2)
						curMatch = new int[]{ einzelTeam, einzelGegner, einzelIndex };
					else
						curMatch = team.GetOpponents (curTeam, spt);
					position = -1;
					teamRet = 1;
					scrollPosition = Vector2.zero;
					startPosCnt = startPosSlide.Length - 1;
					tutStart = true;

					status = 4;
				}
			} else {
				// From spt 6 on, the strip becomes an unlabeled button to screen 8, and three
				// flags from Data.olymp are laid over it. Index 0 sits in the middle, level with
				// the strip's top edge; index 1 on the left is 0.1 row lower and index 2 on the
				// right 0.2 row lower.
				if (GUI.Button (new Rect (width * 0.03f, btnSwitchPos - iFontSize, width - 0.06f * width, iFontSize), " ", styleTab1)) {
					position = -1;
					if (emModus == 2)
						curMatch = new int[]{ einzelTeam, einzelGegner, einzelIndex };
					else
						curMatch = team.GetOpponents (curTeam, spt);
					teamRet = 1;
					position = -1;
					trainingMode = 0;
					scrollPosition = Vector2.zero;
					startPosCnt = startPosSlide.Length - 1;

				    status = 8;
				} 
				// flags are indexed by the team's id, while Data.olymp holds listTeam slots, so
				// each flag goes through team.listTeam[…].id.
				myStyle.normal.background = flags [team.listTeam [Data.olymp [1]].id];
				GUI.Label (new Rect (width * 0.25f, btnSwitchPos - iFontSize * 0.9f, width * 0.12f, iFontSize * 0.8f), string.Empty, myStyle);
				myStyle.normal.background = flags [team.listTeam [Data.olymp [0]].id];
				GUI.Label (new Rect (width * 0.44f, btnSwitchPos - iFontSize * 1.0f, width * 0.12f, iFontSize * 0.8f), string.Empty, myStyle);
				myStyle.normal.background = flags [team.listTeam [Data.olymp [2]].id];
				GUI.Label (new Rect (width * 0.63f, btnSwitchPos - iFontSize * 0.8f, width * 0.12f, iFontSize * 0.8f), string.Empty, myStyle);
			}
			// The full-width bottom button opens screen 21, which shows the user id, coach, mode
			// and score and offers the help, rate, share and highscore buttons.
			if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [8, language], myStyleBtn)) {
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 21;
			}
		}
		// Finalrunde
		else if (status == 1) {
			// Each scrolling screen stores the top and height of its viewport in scrollStart and
			// scrollHight right before opening the scroll view.
			scrollStart = startPos;
			scrollHight = height - (startPos + iFontSize);
			// The viewport runs from startPos to one row above the bottom button. The content
			// rectangle is 12 rows tall, which equals the 8 match rows plus 4 block headers drawn
			// below, so scrolling stops at the last row.
			scrollPosition = GUI.BeginScrollView (new Rect (0, startPos, width, height - (startPos + iFontSize)), scrollPosition, new Rect (0, 0, width, iFontSize * 12), GUIStyle.none, GUIStyle.none);
			// lauf numbers the rows within a block, tableData is the listStatInfo list of the
			// current block, iVert counts all drawn rows including headers, and iVert2 is the
			// entry index inside that list.
			int lauf = 1;
			int tableData = 6;
			int iVert = 0;
			int iVert2 = 0;
			// i walks the 16 slots of Data.final in pairs (i, i + 1), and headers appear at i 0,
			// 2, 4 and 8. Pairs 0 and 2 read list 5, entries 0 and 1, because iVert2 is not reset
			// at i 2. Pairs 4 and 6 read list 4, entries 0–1, and pairs 8–14 read list 3, entries
			// 0–3.
			for (int i = 0; i < 16; i += 2) {
				if (i == 0) {
					GUI.Label (new Rect (width * 0f, (iVert * iFontSize), (width * 1), iFontSize), Data.btnLabel [15, language], myLabelStyle);
					iVert++;
					lauf = 1;
					iVert2 = 0;
					tableData = 5;
				} else if (i == 2) {
					GUI.Label (new Rect (width * 0f, (iVert * iFontSize), (width * 1), iFontSize), Data.btnLabel [126, language], myLabelStyle);
					iVert++;
					lauf = 1;
				} else if (i == 4) {
					GUI.Label (new Rect (width * 0f, (iVert * iFontSize), (width * 1), iFontSize), Data.btnLabel [16, language], myLabelStyle);
					iVert++;
					lauf = 1;
					iVert2 = 0;
					tableData = 4;				
				} else if (i == 8) {
					GUI.Label (new Rect (width * 0f, (iVert * iFontSize), (width * 1), iFontSize), Data.btnLabel [17, language], myLabelStyle);
					iVert++;
					lauf = 1;
					iVert2 = 0;
					tableData = 3;				
				}
				// The first narrow column shows lauf, and each row sits at iVert × iFontSize
				// inside the scroll content.
				GUI.Label (new Rect (width * 0f, (iVert * iFontSize), width * 0.05f, iFontSize), lauf + ".", styleTab2);
				// A slot value of −1 means no team is set yet: the placeholder from
				// Data.finalDefault is drawn at 3.5 % of the width, and real names use 40 % of the
				// row. styleTab1 keeps whichever size was set last for the rest of this pass.
				if (Data.final [i] == -1) {
					styleTab1.fontSize = (int)(width * 0.035f);
					GUI.Label (new Rect (width * 0.05f, (iVert * iFontSize), width * 0.35f, iFontSize), Data.finalDefault [i, language], styleTab1);
					} else {
					styleTab1.fontSize = (int)(iFontSize * 0.4f);
					GUI.Label (new Rect (width * 0.05f, (iVert * iFontSize), width * 0.35f, iFontSize), Data.teamName [team.listTeam [Data.final [i]].id, language], styleTab1);
				}
				// Once the block's list holds any entry, the score is read from entry iVert2 of
				// that list. An empty list shows "-:-".
				if (stat.listStatInfo [tableData].Count > 0) {
					GUI.Label (new Rect (width * 0.40f, (iVert * iFontSize), width * 0.15f, iFontSize),
						stat.listStatInfo [tableData] [iVert2].tor1 + ":" + stat.listStatInfo [tableData] [iVert2].tor2, styleTab2);
				} else {
					GUI.Label (new Rect (width * 0.40f, (iVert * iFontSize), width * 0.15f, iFontSize), "-:-", styleTab2);
				}
				if (Data.final [i + 1] == -1) {
					styleTab1.fontSize = (int)(width * 0.035f);
					GUI.Label (new Rect (width * 0.55f, (iVert * iFontSize), width * 0.35f, iFontSize), Data.finalDefault [i + 1, language], styleTab1);
				} else {
					styleTab1.fontSize = (int)(iFontSize * 0.4f);
					GUI.Label (new Rect (width * 0.55f, (iVert * iFontSize), width * 0.35f, iFontSize), Data.teamName [team.listTeam [Data.final [i + 1]].id, language], styleTab1);
				}
				// The empty button under the ticker icon opens the ticker through
				// StartTickerStatistik, with sptPara = tableData + 1, when the block's list has
				// results. Otherwise it opens fixture card 300. The card index follows the block
				// order: list 5 maps to 0–1, list 4 to 2–3 and list 3 to 4–7. Example: i 10 lies
				// in the list-3 block with iVert2 1, so terminIndex becomes 5.
				if (GUI.Button (new Rect (width * 0.9f, (iVert * iFontSize), width * 0.1f, iFontSize), string.Empty, styleTab2)) {
					if (stat.listStatInfo [tableData].Count > 0) {
						sptPara = tableData + 1;
						StartTickerStatistik (iVert2);
					
					} else {
						if (tableData == 5) {
							terminIndex = 0 + iVert2;
						} else if (tableData == 4) {
							terminIndex = 2 + iVert2;
						} else if (tableData == 3) {
							terminIndex = 4 + iVert2;
						}
						// terminRet 1 makes screen 300 read Data.finalTermin and return to status
						// 1.
						terminRet = 1;
						startPosCnt = startPosSlide.Length - 1;
						status = 300;
					}
				}
				// The ticker icon is drawn after the button in the same rectangle, so it covers
				// the empty button face.
				myStyle.normal.background = tickerIcon;
				GUI.Label (new Rect (width * 0.9f, (iVert * iFontSize), width * 0.1f, iFontSize), string.Empty, myStyle);
				iVert++;
				lauf++;
				iVert2++;
			}
			GUI.EndScrollView ();
			// The imgVerlauf strip is half a row tall and sits just above the bottom button, over
			// the lower edge of the scroll area.
			myStyle.normal.background = imgVerlauf;
			GUI.Label (new Rect (0, height - 1.5f * iFontSize, width, iFontSize * 0.5f), string.Empty, myStyle);
			if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [0, language], myStyleBtn)) {
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 0;
			}
		}
		// Gruppenspiele
		else if (status == 2) {
			scrollStart = startPos;
			scrollHight = height - (startPos + iFontSize);

			// The content is 28 rows: 24 matches in four blocks of six plus four group headers.
			scrollPosition = GUI.BeginScrollView (new Rect (0, startPos, width, height - (startPos + iFontSize)), scrollPosition, new Rect (0, 0, width, iFontSize * 28), GUIStyle.none, GUIStyle.none);
			int lauf = 1;
			int iVert = 0;
			// A group header is drawn before every sixth entry (A to D at i 0, 6, 12 and 18). lauf
			// rises only after an odd i, so two consecutive matches share a number: i 0–1 are
			// "1.", i 2–3 are "2." and i 4–5 are "3.".
			for (int i = 0; i < 24; i++) {
				if (i == 0) {
					GUI.Label (new Rect (width * 0f, (iVert * iFontSize), (width * 1), iFontSize), Data.btnLabel [19, language] + " A", myLabelStyle);
					iVert++;
					lauf = 1;
				} else if (i == 6) {
					GUI.Label (new Rect (width * 0f, (iVert * iFontSize), (width * 1), iFontSize), Data.btnLabel [19, language] + " B", myLabelStyle);
					iVert++;
					lauf = 1;
				} else if (i == 12) {
					GUI.Label (new Rect (width * 0f, (iVert * iFontSize), (width * 1), iFontSize), Data.btnLabel [19, language] + " C", myLabelStyle);
					iVert++;
					lauf = 1;
				} else if (i == 18) {
					GUI.Label (new Rect (width * 0f, (iVert * iFontSize), (width * 1), iFontSize), Data.btnLabel [19, language] + " D", myLabelStyle);
					iVert++;
					lauf = 1;
				} else if (i == 24) {
					GUI.Label (new Rect (width * 0f, (iVert * iFontSize), (width * 1), iFontSize), Data.btnLabel [19, language] + " E", myLabelStyle);
					iVert++;
					lauf = 1;
				} else if (i == 30) {
					GUI.Label (new Rect (width * 0f, (iVert * iFontSize), (width * 1), iFontSize), Data.btnLabel [19, language] + " F", myLabelStyle);
					iVert++;
					lauf = 1;
				}
				GUI.Label (new Rect (width * 0f, (iVert * iFontSize), width * 0.05f, iFontSize), lauf + ".", styleTab2);
				// Data.groupData[i, 0] and [i, 1] are the listTeam slots of the two sides, and the
				// shown name goes through the team's id into Data.teamName.
				GUI.Label (new Rect (width * 0.05f, (iVert * iFontSize), width * 0.35f, iFontSize), Data.teamName [team.listTeam [Data.groupData [i, 0]].id, language], styleTab1);

				// Data.sptMatch[i] holds the listStatInfo list index in column 0 and the entry
				// index inside it in column 1. A score is shown only when that list index is below
				// spt. With spt 2, matches stored in lists 0 and 1 show scores, and those in list
				// 2 show "-:-".
				if (Data.sptMatch [i, 0] < spt) {
					GUI.Label (new Rect (width * 0.40f, (iVert * iFontSize), width * 0.15f, iFontSize), stat.listStatInfo [Data.sptMatch [i, 0]] [Data.sptMatch [i, 1]].tor1 + ":" + stat.listStatInfo [Data.sptMatch [i, 0]] [Data.sptMatch [i, 1]].tor2, styleTab2);
				} else {
					GUI.Label (new Rect (width * 0.40f, (iVert * iFontSize), width * 0.15f, iFontSize), "-:-", styleTab2);
				}
				GUI.Label (new Rect (width * 0.55f, (iVert * iFontSize), width * 0.35f, iFontSize), Data.teamName [team.listTeam [Data.groupData [i, 1]].id, language], styleTab1);

				if (GUI.Button (new Rect (width * 0.9f, (iVert * iFontSize), width * 0.1f, iFontSize), string.Empty, styleTab2)) {
					// A stored result opens the ticker with sptPara one past the list index, but
					// never in emModus 2. Otherwise screen 300 shows the fixture card with
					// terminRet 2 and terminIndex i, the row in Data.groupTermin.
					if (stat.listStatInfo [Data.sptMatch [i, 0]].Count > 0 && emModus != 2) {
						sptPara = Data.sptMatch [i, 0] + 1;
						StartTickerStatistik (Data.sptMatch [i, 1]);
					} else {
						Debug.Log ("termin anzeigen" + Data.sptMatch [i, 0] + " - " + Data.sptMatch [i, 1]);
						Debug.Log ("" + Data.groupTermin [i, language]);
						terminRet = 2;
						terminIndex = i;
						scrollPosition = Vector2.zero;
						startPosCnt = startPosSlide.Length - 1;
						status = 300;
					}
				}
				// As on the final-round screen, the ticker icon is drawn over the empty button in
				// the same rectangle.
				myStyle.normal.background = tickerIcon;
				GUI.Label (new Rect (width * 0.9f, (iVert * iFontSize), width * 0.1f, iFontSize), string.Empty, myStyle);
				iVert++;
				// lauf advances only after the second match of each pair, which gives the shared
				// numbering described above.
				if (i % 2 == 1) {
					lauf++;
				}
			}
			GUI.EndScrollView ();
			myStyle.normal.background = imgVerlauf;
			GUI.Label (new Rect (0, height - 1.5f * iFontSize, width, iFontSize * 0.5f), string.Empty, myStyle);
			if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [0, language], myStyleBtn)) {
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 0;
			}
		} else if (status == 300) {
			// Both branches split the fixture entry at '|' and need at least three parts: two text
			// lines and, in part 2, the stadium index that picks stadionCard and the Data.stadion
			// rows. int.Parse throws a FormatException when part 2 is not an integer. Example: an
			// entry whose third part is 4 shows stadionCard[4] and Data.stadion[4, 0], [4, 1] and
			// [4, 2].
			if (terminRet == 1) {
				string[] tmp = Data.finalTermin [terminIndex, language].Split ('|');
				int stdNr = int.Parse (tmp [2]);
				myStyle.normal.background = stadionCard [stdNr];
				// The card image takes five rows from startPos. The five text lines follow at rows
				// 5–9 and alternate between styleTab1 and styleTab2.
				GUI.Label (new Rect (width * 0f, startPos , width * 1.0f, 5 * iFontSize), string.Empty, myStyle);
				GUI.Label (new Rect (width * 0f, startPos + 5 * iFontSize, width * 1, iFontSize), tmp [0], styleTab1);
				GUI.Label (new Rect (width * 0f, startPos + 6 * iFontSize, width * 1, iFontSize), tmp [1], styleTab2);
				GUI.Label (new Rect (width * 0f, startPos + 7 * iFontSize, width * 1, iFontSize), Data.stadion [stdNr, 0], styleTab1);
				GUI.Label (new Rect (width * 0f, startPos + 8 * iFontSize, width * 1, iFontSize), Data.stadion [stdNr, 1], styleTab2);
				GUI.Label (new Rect (width * 0f, startPos + 9 * iFontSize, width * 1, iFontSize), Data.stadion [stdNr, 2], styleTab1);
			} else {
				string[] tmp = Data.groupTermin [terminIndex, language].Split ('|');
				int stdNr = int.Parse (tmp [2]);
				myStyle.normal.background = stadionCard [stdNr];
				GUI.Label (new Rect (width * 0f, startPos , width * 1f, 5 * iFontSize), string.Empty, myStyle);
				GUI.Label (new Rect (width * 0f, startPos + 5 * iFontSize, width * 1, iFontSize), tmp [0], styleTab1);
				GUI.Label (new Rect (width * 0f, startPos + 6 * iFontSize, width * 1, iFontSize), tmp [1], styleTab2);
				GUI.Label (new Rect (width * 0f, startPos + 7 * iFontSize, width * 1, iFontSize), Data.stadion [stdNr, 0], styleTab1);
				GUI.Label (new Rect (width * 0f, startPos + 8 * iFontSize, width * 1, iFontSize), Data.stadion [stdNr, 1], styleTab2);
				GUI.Label (new Rect (width * 0f, startPos + 9 * iFontSize, width * 1, iFontSize), Data.stadion [stdNr, 2], styleTab1);
			}
			// Back returns to whichever list opened the card, because terminRet is 1 for the
			// final-round screen and 2 for the group games.
			if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [0, language], myStyleBtn)) {
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = terminRet;
			}
		}
		// Gruppenstand
		else if (status == 3) {
			// The column header stays outside the scroll view. The view starts one row lower,
			// which is why scrollStart and scrollHight add one iFontSize here.
			GUI.Label (new Rect (width * 0f, startPos, width * 0.05f, iFontSize), Data.btnLabel [30, language], styleTab4);
			GUI.Label (new Rect (width * 0.05f, startPos, width * 0.36f, iFontSize), "Team", styleText3);
			GUI.Label (new Rect (width * 0.41f, startPos, width * 0.05f, iFontSize), Data.btnLabel [31, language], styleTab4);
			GUI.Label (new Rect (width * 0.46f, startPos, width * 0.08f, iFontSize), Data.btnLabel [32, language], styleTab3);
			GUI.Label (new Rect (width * 0.54f, startPos, width * 0.08f, iFontSize), Data.btnLabel [33, language], styleTab4);
			GUI.Label (new Rect (width * 0.62f, startPos, width * 0.08f, iFontSize), Data.btnLabel [34, language], styleTab3);
			GUI.Label (new Rect (width * 0.7f, startPos, width * 0.1f, iFontSize), Data.btnLabel [35, language], styleTab4);
			GUI.Label (new Rect (width * 0.8f, startPos, width * 0.1f, iFontSize), Data.btnLabel [36, language], styleTab3);
			GUI.Label (new Rect (width * 0.9f, startPos, width * 0.1f, iFontSize), Data.btnLabel [37, language], styleTab4);
			scrollStart = startPos + iFontSize;
			scrollHight = height - (startPos + 2 * iFontSize);
			// The content is 20 rows: four groups of four teams plus four headers.
			scrollPosition = GUI.BeginScrollView (new Rect (0, startPos + iFontSize, width, height - (startPos + 2 * iFontSize)), scrollPosition, new Rect (0, 0, width, iFontSize * 20), GUIStyle.none, GUIStyle.none);
			int lauf = 1;
			int iVert = 0;
			int gr = 0;
			// i runs over 16 standings rows. Headers at i 0, 4, 8 and 12 set gr to the group 0–3
			// and restart lauf, so lauf − 1 is the place 0–3 inside team.groupList[gr].
			for (int i = 0; i < 16; i++) {
				if (i == 0) {
					GUI.Label (new Rect (width * 0f, (iVert * iFontSize), (width * 1), iFontSize), Data.btnLabel [19, language] + " A", myLabelStyle);
					iVert++;
					lauf = 1;
					gr = 0;
				} else if (i == 4) {
					GUI.Label (new Rect (width * 0f, (iVert * iFontSize), (width * 1), iFontSize), Data.btnLabel [19, language] + " B", myLabelStyle);
					iVert++;
					lauf = 1;
					gr = 1;
				} else if (i == 8) {
					GUI.Label (new Rect (width * 0f, (iVert * iFontSize), (width * 1), iFontSize), Data.btnLabel [19, language] + " C", myLabelStyle);
					iVert++;
					lauf = 1;
					gr = 2;
				} else if (i == 12) {
					GUI.Label (new Rect (width * 0f, (iVert * iFontSize), (width * 1), iFontSize), Data.btnLabel [19, language] + " D", myLabelStyle);
					iVert++;
					lauf = 1;
					gr = 3;
				} else if (i == 16) {
					GUI.Label (new Rect (width * 0f, (iVert * iFontSize), (width * 1), iFontSize), Data.btnLabel [19, language] + " E", myLabelStyle);
					iVert++;
					lauf = 1;
					gr = 4;
				} else if (i == 20) {
					GUI.Label (new Rect (width * 0f, (iVert * iFontSize), (width * 1), iFontSize), Data.btnLabel [19, language] + " F", myLabelStyle);
					iVert++;
					lauf = 1;
					gr = 5;
				}
				// Goal difference with an explicit sign: 5:2 gives "+3", 1:4 gives "-3", where the
				// minus comes from the integer itself, and equal goals give "0".
				int diff = team.groupList [gr] [lauf - 1].goals1 - team.groupList [gr] [lauf - 1].goals2;
				string diffTor = "0";
				if (diff > 0)
					diffTor = "+" + diff;
				else if (diff < 0)
					diffTor = "" + diff;
				// tore shows goals1:goals2 as stored, e.g. "5:2", in the goals column.
				string tore = team.groupList [gr] [lauf - 1].goals1 + ":" + team.groupList [gr] [lauf - 1].goals2;
				GUI.Label (new Rect (width * 0f, (iVert * iFontSize), width * 0.05f, iFontSize), lauf + ".", styleTab2);
				GUI.Label (new Rect (width * 0.05f, (iVert * iFontSize), width * 0.36f, iFontSize), Data.teamName [team.groupList [gr] [lauf - 1].id, language], styleText1);
					// The games column shows spt, capped at 3, so spt 5 still prints 3; the same
					// value appears for every team.
					int scr = spt;

				if (scr > 3)
					scr = 3;
				GUI.Label (new Rect (width * 0.41f, (iVert * iFontSize), width * 0.05f, iFontSize), scr+"", styleTab2);
				GUI.Label (new Rect (width * 0.46f, (iVert * iFontSize), width * 0.08f, iFontSize), "" + team.groupList [gr] [lauf - 1].s, styleTab1);
				GUI.Label (new Rect (width * 0.54f, (iVert * iFontSize), width * 0.08f, iFontSize), "" + team.groupList [gr] [lauf - 1].u, styleTab2);
				GUI.Label (new Rect (width * 0.62f, (iVert * iFontSize), width * 0.08f, iFontSize), "" + team.groupList [gr] [lauf - 1].n, styleTab1);
				GUI.Label (new Rect (width * 0.7f, (iVert * iFontSize), width * 0.1f, iFontSize), "" + tore, styleTab2);
				GUI.Label (new Rect (width * 0.8f, (iVert * iFontSize), width * 0.1f, iFontSize), "" + diffTor, styleTab1);
				GUI.Label (new Rect (width * 0.9f, (iVert * iFontSize), width * 0.1f, iFontSize), "" + team.groupList [gr] [lauf - 1].score, styleTab2);
				iVert++;
				lauf++;
			}
			GUI.EndScrollView ();
			myStyle.normal.background = imgVerlauf;
			GUI.Label (new Rect (0, height - 1.5f * iFontSize, width, iFontSize * 0.5f), string.Empty, myStyle);
			if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [0, language], myStyleBtn)) {
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 0;
			}
		}
		// Mannschaft
		else if (status == 4) {
			// With tutMode 1 and tutStart set, only the tutorial text and an OK button are drawn.
			// OK clears tutStart, so the squad appears on the next pass. The home buttons set
			// tutStart again each time they open this screen.
			if (tutMode == 1 && tutStart) {
				GUI.Label (new Rect (0, startPos + 2 * iFontSize, width, iFontSize * 7), Data.btnLabel [123, language], styleTut);
				if (GUI.Button (new Rect (width * 0.03f, startPos + 9 * iFontSize, width * 0.94f, iFontSize), "OK", myStyleBtn)) {
					scrollPosition = Vector2.zero;
					tutStart = false;
				}

			} else {
				int vert = 0;
				int teamOfs = 0;
				// trainingMode 1 or 2 adds a question block, so the content gets five extra rows.
				// The block moves the table header from row 7 to row 11, and the 18 player rows
				// then end at row 30 = 25 + 5.
				if (trainingMode != 0) {
					teamOfs = 5;
				}
				// The view starts 3 % of the height below startPos and ends one row above the
				// bottom buttons.
				scrollStart = startPos + height * 0.03f;
				scrollHight = height - (startPos + height * 0.03f + 1 * iFontSize);
				scrollPosition = GUI.BeginScrollView (new Rect (0, startPos + height * 0.03f, width, (height - (startPos + height * 0.03f + 1 * iFontSize))), scrollPosition, new Rect (0, 0, width, iFontSize * (25 + teamOfs)), GUIStyle.none, GUIStyle.none);
				// numColor picks the shirt-number colour: 0 gives black, any other value white.
				if (numColor == 0) {
					myStyle.normal.textColor = Color.black;
				} else {
					myStyle.normal.textColor = Color.white;
				}
				// The 18 players are laid out on the pitch from Data.teamPos, where column 0 is a
				// fraction of the width and column 1 a row count; vert is still 0 here. For each
				// slot, the name goes 0.4 rows lower, the warning icon appears to the right when
				// display > 0, the marker shows the selected slot, and the numbered shirt button
				// is drawn last.
				for (int i = 0; i < 18; i++) {
					myStyle.fontSize = (int)(lineSize * 0.35f);
					GUI.Label (new Rect (width * Data.teamPos [i, 0], vert + (Data.teamPos [i, 1] + 0.4f) * iFontSize, btnSize, lineSize), team.listTeam [curTeam].playerList [i].name, myStyleMin);
					if (team.listTeam [curTeam].playerList [i].display > 0) {
						myStyle.normal.background = achtung;
						GUI.Label (new Rect (width * (Data.teamPos [i, 0] + 0.095f), vert + (Data.teamPos [i, 1]) * iFontSize, btnSize * 0.3f, btnSize * 0.3f), string.Empty, myStyle);
					}
					// The text colour is forced to black for the icon and marker draws and then
					// restored from numColor before the shirt button, because all of them share
					// myStyle.
					myStyle.normal.textColor = Color.black;
					if (position == i) {
						myStyle.normal.background = marker;
						GUI.Label (new Rect (width * Data.teamPos [i, 0], vert + Data.teamPos [i, 1] * iFontSize, btnSize, lineSize), string.Empty, myStyle);
					}
					if (numColor == 0) {
						myStyle.normal.textColor = Color.black;
					} else {
						myStyle.normal.textColor = Color.white;
					}
					myStyle.normal.background = tex1;
					// A tap passes the slot index to SetPosPlayer; position, compared above,
					// decides which slot carries the marker.
					if (GUI.Button (new Rect (width * Data.teamPos [i, 0], vert + Data.teamPos [i, 1] * iFontSize, btnSize, lineSize), string.Empty + team.listTeam [curTeam].playerList [i].nr, myStyle)) {
						SetPosPlayer (i);
					}
				}
				// Row 6 starts the area under the formation block, whatever positions Data.teamPos
				// uses.
				vert = 6;
				// answer holds the current question: answer[3] indexes the question text and
				// answer[0..2] the three answers, and each button passes its answer index to
				// SetPlayerAction. Mode 1 reads frageFit and antwortFit, mode 2 frageMoral and
				// antwortMoral, and the row count is the same in both.
				if (trainingMode == 1) {
					GUI.Label (new Rect (width * 0.03f, (vert * iFontSize), width - 0.06f * width, iFontSize), Data.frageFit [answer [3], language], styleTab1);
					vert++;
					if (GUI.Button (new Rect (width * 0.03f, (vert * iFontSize), width - 0.06f * width, iFontSize), Data.antwortFit [answer [0], language], myStyleBtn)) {
						SetPlayerAction (answer [0]);
					}
					vert++;
					if (GUI.Button (new Rect (width * 0.03f, (vert * iFontSize), width - 0.06f * width, iFontSize), Data.antwortFit [answer [1], language], myStyleBtn)) {
						SetPlayerAction (answer [1]);
					}
					vert++;
					if (GUI.Button (new Rect (width * 0.03f, (vert * iFontSize), width - 0.06f * width, iFontSize), Data.antwortFit [answer [2], language], myStyleBtn)) {
						SetPlayerAction (answer [2]);
					}
					vert++;
					vert++;					
				} else if (trainingMode == 2) {
					GUI.Label (new Rect (width * 0.03f, (vert * iFontSize), width - 0.06f * width, iFontSize), Data.frageMoral [answer [3], language], styleTab1);
					vert++;
					if (GUI.Button (new Rect (width * 0.03f, (vert * iFontSize), width - 0.06f * width, iFontSize), Data.antwortMoral [answer [0], language], myStyleBtn)) {
						SetPlayerAction (answer [0]);
					}
					vert++;
					if (GUI.Button (new Rect (width * 0.03f, (vert * iFontSize), width - 0.06f * width, iFontSize), Data.antwortMoral [answer [1], language], myStyleBtn)) {
						SetPlayerAction (answer [1]);
					}
					vert++;
					if (GUI.Button (new Rect (width * 0.03f, (vert * iFontSize), width - 0.06f * width, iFontSize), Data.antwortMoral [answer [2], language], myStyleBtn)) {
						SetPlayerAction (answer [2]);
					}
					vert++;
					vert++;					
				} else {
					// Without a training question, a single label row is shown in place of the
					// question block.
					GUI.Label (new Rect (width * 0f, (vert * iFontSize), width * 1, iFontSize), Data.btnLabel [121, language], styleTab1);
					vert++;
				}
				GUI.Label (new Rect (width * 0f, (vert * iFontSize), width * 0.1f, iFontSize), Data.btnLabel [68, language], styleTab4);
				GUI.Label (new Rect (width * 0.1f, (vert * iFontSize), width * 0.4f, iFontSize), Data.btnLabel [69, language], styleText3);
				GUI.Label (new Rect (width * 0.5f, (vert * iFontSize), width * 0.1f, iFontSize), Data.btnLabel [70, language], styleTab4);
				GUI.Label (new Rect (width * 0.6f, (vert * iFontSize), width * 0.1f, iFontSize), Data.btnLabel [71, language], styleTab3);
				GUI.Label (new Rect (width * 0.7f, (vert * iFontSize), width * 0.1f, iFontSize), Data.btnLabel [72, language], styleTab4);
				GUI.Label (new Rect (width * 0.8f, (vert * iFontSize), width * 0.1f, iFontSize), Data.btnLabel [73, language], styleTab3);
				GUI.Label (new Rect (width * 0.9f, (vert * iFontSize), width * 0.1f, iFontSize), Data.btnLabel [74, language], styleTab4);
				vert++;
				// The 18 rows list number, name, position name, power, yellow and red totals and
				// goals of curTeam's players, in playerList order.
				int counter = 1;
				for (int i = 0; i < 18; i++) {
					GUI.Label (new Rect (width * 0f, (vert * iFontSize), width * 0.1f, iFontSize), counter + ".", styleTab2);
					GUI.Label (new Rect (width * 0.1f, (vert * iFontSize), width * 0.4f, iFontSize), team.listTeam [curTeam].playerList [i].name, styleText1);
					GUI.Label (new Rect (width * 0.5f, (vert * iFontSize), width * 0.1f, iFontSize), Data.posName [team.listTeam [curTeam].playerList [i].pos, language], styleTab2);
					GUI.Label (new Rect (width * 0.6f, (vert * iFontSize), width * 0.1f, iFontSize), team.listTeam [curTeam].playerList [i].power + "", styleTab1);
					GUI.Label (new Rect (width * 0.7f, (vert * iFontSize), width * 0.1f, iFontSize), team.listTeam [curTeam].playerList [i].yellowSum + "", styleTab2);
					GUI.Label (new Rect (width * 0.8f, (vert * iFontSize), width * 0.1f, iFontSize), team.listTeam [curTeam].playerList [i].redSum + "", styleTab1);
					GUI.Label (new Rect (width * 0.9f, (vert * iFontSize), width * 0.1f, iFontSize), team.listTeam [curTeam].playerList [i].goals + "", styleTab2);
					vert++;
					counter++;
				}
				GUI.EndScrollView ();
				myStyle.normal.background = imgVerlauf;
				GUI.Label (new Rect (0, height - 1.5f * iFontSize, width, iFontSize * 0.5f), string.Empty, myStyle);
				// teamRet 0, set when the squad tile opened this screen, gives one back button.
				// Otherwise the pair offers back to home or continue to the lineup screen 8, which
				// resets position and sets the tutorial flag again.
				if (teamRet == 0) {
					if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [0, language], myStyleBtn)) {
						scrollPosition = Vector2.zero;
						startPosCnt = startPosSlide.Length - 1;
						status = 0;
					}
				} else {
					if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width * 0.47f, iFontSize), Data.btnLabel [21, language], myStyleBtnSmall)) {
						scrollPosition = Vector2.zero;
						startPosCnt = startPosSlide.Length - 1;
						status = 0;
					}
					if (GUI.Button (new Rect (width * 0.51f, height - iFontSize, width * 0.47f, iFontSize), Data.btnLabel [24, language], myStyleBtnSmall)) {
						position = -1;
						scrollPosition = Vector2.zero;
						startPosCnt = startPosSlide.Length - 1;
						tutStart = true;
						status = 8;
					}
				}
			}
		} 
		// Statistiken
		else if (status == 5) {
			scrollStart = startPos;
			scrollHight = height - (startPos + iFontSize);
			// The content height is 0 rows, so this view does not scroll; the buttons sit at rows
			// 0 to 9.
			scrollPosition = GUI.BeginScrollView (new Rect (0, startPos, width, height - (startPos + iFontSize)), scrollPosition, new Rect (0, 0, width, iFontSize * 0), GUIStyle.none, GUIStyle.none);
			if (GUI.Button (new Rect (width * 0.03f, iFontSize * 0, width - 0.06f * width, iFontSize), Data.btnLabel [51, language], myStyleBtn)) {
				scrollPosition=Vector2.zero;
				// The coach screen shows the stored career score from coachData[20] rather than the
				// current game's running score.
				Data.punkte = Data.coachData [20];
				startPosCnt = startPosSlide.Length - 1;
				status = 55;
			}
			// The data is prepared once on the click and not on every pass: SortTeam before the
			// team table 51, AllPlayers before the player list 52 and AllKeepers before the keeper
			// list 54. Screens 52 and 54 both read team.sortListPlayer, so whichever of those
			// calls ran last decides what they show.
			if (GUI.Button (new Rect (width * 0.03f, iFontSize * 1, width - 0.06f * width, iFontSize), Data.btnLabel [52, language], myStyleBtn)) {
				scrollPosition = Vector2.zero;
				team.SortTeam ();
				startPosCnt = startPosSlide.Length - 1;
				status = 51;
			}
			if (GUI.Button (new Rect (width * 0.03f, iFontSize * 2, width - 0.06f * width, iFontSize), Data.btnLabel [53, language], myStyleBtn)) {
				scrollPosition = Vector2.zero;
				team.AllPlayers ();
				startPosCnt = startPosSlide.Length - 1;
				status = 52;
			}
			if (GUI.Button (new Rect (width * 0.03f, iFontSize * 3, width - 0.06f * width, iFontSize), Data.btnLabel [54, language], myStyleBtn)) {
				scrollPosition = Vector2.zero;
				team.AllKeepers ();
				startPosCnt = startPosSlide.Length - 1;
				status = 54;
			}
			// In emModus 2 a single results button sets both spt and sptPara to 1. Otherwise six
			// buttons choose sptPara 1 to 6, which screen 53 uses as list index sptPara − 1.
			if (emModus == 2) {
				if (GUI.Button (new Rect (width * 0.03f, iFontSize * 4, width - 0.06f * width, iFontSize), Data.btnLabel [112, language], myStyleBtn)) {
					scrollPosition = Vector2.zero;
					spt = 1;
					sptPara = 1;
					startPosCnt = startPosSlide.Length - 1;
					status = 53;
				}
			} else {
				if (GUI.Button (new Rect (width * 0.03f, iFontSize * 4, width - 0.06f * width, iFontSize), "1. " + Data.btnLabel [7, language], myStyleBtn)) {
					scrollPosition = Vector2.zero;
					sptPara = 1;
					startPosCnt = startPosSlide.Length - 1;
					status = 53;
				}
				if (GUI.Button (new Rect (width * 0.03f, iFontSize * 5, width - 0.06f * width, iFontSize), "2. " + Data.btnLabel [7, language], myStyleBtn)) {
					scrollPosition = Vector2.zero;
					sptPara = 2;
					startPosCnt = startPosSlide.Length - 1;
					status = 53;
				}
				if (GUI.Button (new Rect (width * 0.03f, iFontSize * 6, width - 0.06f * width, iFontSize), "3. " + Data.btnLabel [7, language], myStyleBtn)) {
					scrollPosition = Vector2.zero;
					sptPara = 3;
					startPosCnt = startPosSlide.Length - 1;
					status = 53;
				}
				if (GUI.Button (new Rect (width * 0.03f, iFontSize * 7, width - 0.06f * width, iFontSize), Data.btnLabel [17, language], myStyleBtn)) {
					scrollPosition = Vector2.zero;
					sptPara = 4;
					startPosCnt = startPosSlide.Length - 1;
					status = 53;
				}
				if (GUI.Button (new Rect (width * 0.03f, iFontSize * 8, width - 0.06f * width, iFontSize), Data.btnLabel [16, language], myStyleBtn)) {
					scrollPosition = Vector2.zero;
					sptPara = 5;
					startPosCnt = startPosSlide.Length - 1;
					status = 53;
				}
				if (GUI.Button (new Rect (width * 0.03f, iFontSize * 9, width - 0.06f * width, iFontSize), Data.btnLabel [15, language], myStyleBtn)) {
					scrollPosition = Vector2.zero;
					sptPara = 6;
					startPosCnt = startPosSlide.Length - 1;
					status = 53;
				}
			}
			GUI.EndScrollView ();
			myStyle.normal.background = imgVerlauf;
			GUI.Label (new Rect (0, height - 1.5f * iFontSize, width, iFontSize * 0.5f), string.Empty, myStyle);
			if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [0, language], myStyleBtn)) {
				startPosCnt = startPosSlide.Length - 1;
				status = 0;
			}
		} 
		// Coachdaten
		else if (status == 55) {
			// The viewport ends two rows above the bottom, leaving room for the share and back
			// buttons. The content is 18 rows, rows 0 to 17.
			scrollStart = startPos;
			scrollHight = height - (startPos + 2 * iFontSize);
			scrollPosition = GUI.BeginScrollView (new Rect (0, startPos, width, height - (startPos + 2 * iFontSize)), scrollPosition, new Rect (0, 0, width, iFontSize * 18), GUIStyle.none, GUIStyle.none);
			// Rows 0–10 show the coach name and coachData[0] to [9], one per row, and row 11 stays
			// blank. Rows 12–15 form a three-column grid with the header values 3, 2, 1 and
			// coachData[10] to [18], and row 17 shows Data.punkte.
			GUI.Label (new Rect (0, iFontSize * 0, width * 0.5f, iFontSize), Data.btnLabel [58, language] + "", styleText1);
			GUI.Label (new Rect (width * 0.5f, iFontSize * 0, width * 0.5f, iFontSize), Data.curCoach, styleText3);
			GUI.Label (new Rect (0, iFontSize * 1, width * 0.7f, iFontSize), Data.btnLabel [80, language] + ":", styleText1);
			GUI.Label (new Rect (width * 0.7f, iFontSize * 1, width * 0.3f, iFontSize), Data.coachData [0] + "", styleText3);
			GUI.Label (new Rect (0, iFontSize * 2, width * 0.7f, iFontSize), Data.btnLabel [81, language] + ":", styleText1);
			GUI.Label (new Rect (width * 0.7f, iFontSize * 2, width * 0.3f, iFontSize), Data.coachData [1] + "", styleText3);
			GUI.Label (new Rect (0, iFontSize * 3, width * 0.7f, iFontSize), Data.btnLabel [127, language] + ":", styleText1);
			GUI.Label (new Rect (width * 0.7f, iFontSize * 3, width * 0.3f, iFontSize), Data.coachData [2] + "", styleText3);
			GUI.Label (new Rect (0, iFontSize * 4, width * 0.7f, iFontSize), Data.btnLabel [128, language] + ":", styleText1);
			GUI.Label (new Rect (width * 0.7f, iFontSize * 4, width * 0.3f, iFontSize), Data.coachData [3] + "", styleText3);
			GUI.Label (new Rect (0, iFontSize * 5, width * 0.7f, iFontSize), Data.btnLabel [16, language] + ":", styleText1);
			GUI.Label (new Rect (width * 0.7f, iFontSize * 5, width * 0.3f, iFontSize), Data.coachData [4] + "", styleText3);
			GUI.Label (new Rect (0, iFontSize * 6, width * 0.7f, iFontSize), Data.btnLabel [17, language] + ":", styleText1);
			GUI.Label (new Rect (width * 0.7f, iFontSize * 6, width * 0.3f, iFontSize), Data.coachData [5] + "", styleText3);
			GUI.Label (new Rect (0, iFontSize * 7, width * 0.7f, iFontSize), Data.btnLabel [87, language] + " 1:", styleText1);
			GUI.Label (new Rect (width * 0.7f, iFontSize * 7, width * 0.3f, iFontSize), Data.coachData [6] + "", styleText3);
			GUI.Label (new Rect (0, iFontSize * 8, width * 0.7f, iFontSize), Data.btnLabel [87, language] + " 2:", styleText1);
			GUI.Label (new Rect (width * 0.7f, iFontSize * 8, width * 0.3f, iFontSize), Data.coachData [7] + "", styleText3);
			GUI.Label (new Rect (0, iFontSize * 9, width * 0.7f, iFontSize), Data.btnLabel [87, language] + " 3:", styleText1);
			GUI.Label (new Rect (width * 0.7f, iFontSize * 9, width * 0.3f, iFontSize), Data.coachData [8] + "", styleText3);
			GUI.Label (new Rect (0, iFontSize * 10, width * 0.7f, iFontSize), Data.btnLabel [87, language] + " 4:", styleText1);
			GUI.Label (new Rect (width * 0.7f, iFontSize * 10, width * 0.3f, iFontSize), Data.coachData [9] + "", styleText3);
			GUI.Label (new Rect (0, iFontSize * 12, width * 0.4f, iFontSize), Data.btnLabel [82, language] + ":", styleText1);
			GUI.Label (new Rect (width * 0.4f, iFontSize * 12, width * 0.2f, iFontSize), "3", styleTab3);
			GUI.Label (new Rect (width * 0.6f, iFontSize * 12, width * 0.2f, iFontSize), "2", styleTab1);
			GUI.Label (new Rect (width * 0.8f, iFontSize * 12, width * 0.2f, iFontSize), "1", styleTab3);
			GUI.Label (new Rect (0, iFontSize * 13, width * 0.4f, iFontSize), Data.btnLabel [84, language] + ":", styleText1);
			GUI.Label (new Rect (width * 0.4f, iFontSize * 13, width * 0.2f, iFontSize), Data.coachData [10] + "", styleTab3);
			GUI.Label (new Rect (width * 0.6f, iFontSize * 13, width * 0.2f, iFontSize), Data.coachData [11] + "", styleTab1);
			GUI.Label (new Rect (width * 0.8f, iFontSize * 13, width * 0.2f, iFontSize), Data.coachData [12] + "", styleTab3);
			GUI.Label (new Rect (0, iFontSize * 14, width * 0.4f, iFontSize), Data.btnLabel [85, language] + ":", styleText1);
			GUI.Label (new Rect (width * 0.4f, iFontSize * 14, width * 0.2f, iFontSize), Data.coachData [13] + "", styleTab3);
			GUI.Label (new Rect (width * 0.6f, iFontSize * 14, width * 0.2f, iFontSize), Data.coachData [14] + "", styleTab1);
			GUI.Label (new Rect (width * 0.8f, iFontSize * 14, width * 0.2f, iFontSize), Data.coachData [15] + "", styleTab3);
			GUI.Label (new Rect (0, iFontSize * 15, width * 0.4f, iFontSize), Data.btnLabel [86, language] + ":", styleText1);
			GUI.Label (new Rect (width * 0.4f, iFontSize * 15, width * 0.2f, iFontSize), Data.coachData [16] + "", styleTab3);
			GUI.Label (new Rect (width * 0.6f, iFontSize * 15, width * 0.2f, iFontSize), Data.coachData [17] + "", styleTab1);
			GUI.Label (new Rect (width * 0.8f, iFontSize * 15, width * 0.2f, iFontSize), Data.coachData [18] + "", styleTab3);
			GUI.Label (new Rect (0, iFontSize * 17, width * 0.7f, iFontSize), Data.btnLabel [83, language] + ":", styleText1);
			GUI.Label (new Rect (width * 0.7f, iFontSize * 17, width * 0.3f, iFontSize), Data.punkte + "", styleText3);
			GUI.EndScrollView ();
			myStyle.normal.background = imgVerlauf;
			GUI.Label (new Rect (0, height - 2.5f * iFontSize, width, iFontSize * 0.5f), string.Empty, myStyle);

			if (GUI.Button (new Rect (width * 0.03f, height - 2 * iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [93, language], myStyleBtn)) {
				// The shared text is built line by line from the same coachData indices and labels
				// as the rows above.
				string msg = string.Empty;
				// The text starts with the user id and the coach name. Each grid row becomes one
				// line with its three values joined by " | ", so the values 2, 1 and 0 give "…: 2
				// | 1 | 0".
				msg+=Data.btnLabel [97, language] + ": " + Data.userID + "\n";
				msg+=Data.btnLabel [51, language] + ": " + Data.curCoach + "\n";
				msg+=Data.btnLabel [80, language] + ": " + Data.coachData [0] + "\n";
				msg+=Data.btnLabel [81, language] + ": " + Data.coachData [1] + "\n";
				msg+=Data.btnLabel [127, language] + ": " + Data.coachData [2] + "\n";
				msg+=Data.btnLabel [128, language] + ": " + Data.coachData [3] + "\n";
				msg+=Data.btnLabel [16, language] + ": " + Data.coachData [4] + "\n";
				msg+=Data.btnLabel [17, language] + ": " + Data.coachData [5] + "\n";
				msg+=Data.btnLabel [87, language] + " 1: " + Data.coachData [6] + "\n";
				msg+=Data.btnLabel [87, language] + " 2: " + Data.coachData [7] + "\n";
				msg+=Data.btnLabel [87, language] + " 3: " + Data.coachData [8] + "\n";
				msg+=Data.btnLabel [87, language] + " 4: " + Data.coachData [9] + "\n";
				msg+=Data.btnLabel [84, language] + ": "+ Data.coachData [10]+" | "+Data.coachData [11]+" | "+Data.coachData [12]+"\n";
				msg+=Data.btnLabel [85, language] + ": "+ Data.coachData [13]+" | "+Data.coachData [14]+" | "+Data.coachData [15]+"\n";
				msg+=Data.btnLabel [86, language] + ": "+ Data.coachData [16]+" | "+Data.coachData [17]+" | "+Data.coachData [18]+"\n";
				msg+=Data.btnLabel [83, language] + ": " + Data.punkte + "\n";
				ShareText (msg);
			}
			if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [0, language], myStyleBtn)) {
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 5;
			}
		}
		// Teamtabelle
		else if (status == 51) {
			styleTab1.fontSize = (int)(iFontSize * 0.4f);
			styleTab2.fontSize = (int)(iFontSize * 0.4f);
			styleTab3.fontSize = (int)(iFontSize * 0.4f);
			styleTab4.fontSize = (int)(iFontSize * 0.4f);
			styleText1.fontSize = (int)(iFontSize * 0.4f);
			GUI.Label (new Rect (width * 0f, startPos, width * 0.1f, iFontSize), Data.btnLabel [62, language], styleTab4);
			GUI.Label (new Rect (width * 0.1f, startPos, width * 0.3f, iFontSize), Data.btnLabel [63, language], styleText3);
			GUI.Label (new Rect (width * 0.4f, startPos, width * 0.1f, iFontSize), string.Empty, styleTab3);
			GUI.Label (new Rect (width * 0.5f, startPos, width * 0.15f, iFontSize), Data.btnLabel [64, language], styleTab4);
			GUI.Label (new Rect (width * 0.65f, startPos, width * 0.1f, iFontSize), Data.btnLabel [65, language], styleTab3);
			GUI.Label (new Rect (width * 0.75f, startPos, width * 0.25f, iFontSize), Data.btnLabel [66, language], styleTab4);
			scrollStart = startPos + iFontSize;
			scrollHight = height - (startPos + 2 * iFontSize);
			scrollPosition = GUI.BeginScrollView (new Rect (0, startPos + iFontSize, width, height - (startPos + 2 * iFontSize)), scrollPosition, new Rect (0, 0, width, iFontSize * 16), GUIStyle.none, GUIStyle.none);
			int vert = 0;
			// Rows come from team.sortListTeam, which SortTeam filled when this screen was opened.
			// Sixteen entries are read, so the list needs at least 16. Each row shows place, name,
			// a flag over an empty cell, the Data.formName of the team's form, Data.emData for its
			// id and a starsPower image indexed by power.
			for (int i = 0; i < 16; i++) {
				GUI.Label (new Rect (width * 0f, (vert * iFontSize), (width * 0.1f), iFontSize), "" + (i + 1) + ".", styleTab2);
				GUI.Label (new Rect (width * 0.1f, (vert * iFontSize), (width * 0.3f), iFontSize), Data.teamName [team.sortListTeam [i].id, language], styleText1);
				GUI.Label (new Rect (width * 0.4f, (vert * iFontSize), (width * 0.1f), iFontSize), string.Empty, styleTab1);
				myStyle.normal.background = flags [team.sortListTeam [i].id];
				// Flags are inset by 1 % of the width and a quarter row, so they sit centred in
				// their empty cell at 8 % wide and half a row tall.
				GUI.Label (new Rect (width * 0.4f + width * 0.01f, vert * iFontSize + iFontSize * 0.25f, width * 0.08f, iFontSize * 0.5f), string.Empty, myStyle);
				GUI.Label (new Rect (width * 0.5f, (vert * iFontSize), (width * 0.15f), iFontSize), Data.formName [team.sortListTeam [i].form], styleTab2);
				GUI.Label (new Rect (width * 0.65f, (vert * iFontSize), (width * 0.1f), iFontSize), Data.emData [team.sortListTeam [i].id] + "", styleTab1);
				GUI.Label (new Rect (width * 0.75f, (vert * iFontSize), (width * 0.25f), iFontSize), string.Empty, styleTab2);
				myStyle.normal.background = starsPower [team.sortListTeam [i].power];
				GUI.Label (new Rect (width * 0.775f, (vert * iFontSize) + 0.35f * iFontSize, width * 0.2f, iFontSize * 0.3f), string.Empty, myStyle);
				vert++;
			}
			GUI.EndScrollView ();
			myStyle.normal.background = imgVerlauf;
			GUI.Label (new Rect (0, height - 1.5f * iFontSize, width, iFontSize * 0.5f), string.Empty, myStyle);
			if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [0, language], myStyleBtn)) {
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				// Leaving the team table moves tutMode from 1 to 2. Screen 8 then shows its
				// tutMode-2 text, label 125, instead of the tutMode-1 text.
				if (tutMode == 1)
					tutMode = 2;
				status = 5;
			}
		} 
		// Spielerrangliste
		else if (status == 52) {
			GUI.Label (new Rect (width * 0f, startPos, width * 0.1f, iFontSize), Data.btnLabel [68, language], styleTab4);
			GUI.Label (new Rect (width * 0.1f, startPos, width * 0.4f, iFontSize), Data.btnLabel [69, language], styleText3);
			GUI.Label (new Rect (width * 0.5f, startPos, width * 0.1f, iFontSize), Data.btnLabel [70, language], styleTab4);
			GUI.Label (new Rect (width * 0.6f, startPos, width * 0.1f, iFontSize), Data.btnLabel [74, language], styleTab3);
			GUI.Label (new Rect (width * 0.7f, startPos, width * 0.1f, iFontSize), Data.btnLabel [72, language], styleTab4);
			GUI.Label (new Rect (width * 0.8f, startPos, width * 0.1f, iFontSize), Data.btnLabel [73, language], styleTab3);
			GUI.Label (new Rect (width * 0.9f, startPos, width * 0.1f, iFontSize), Data.btnLabel [63, language], styleTab4);
			scrollStart = startPos + iFontSize;
			scrollHight = height - (startPos + 2 * iFontSize);
			scrollPosition = GUI.BeginScrollView (new Rect (0, startPos + iFontSize, width, height - (startPos + 2 * iFontSize)), scrollPosition, new Rect (0, 0, width, iFontSize * 20), GUIStyle.none, GUIStyle.none);
			int vert = 0;
			// Twenty rows are read from team.sortListPlayer, so the list must hold at least 20
			// entries. The flag comes from each player's team field.
			for (int i = 0; i < 20; i++) {
				GUI.Label (new Rect (width * 0f, (vert * iFontSize), (width * 0.1f), iFontSize), "" + (i + 1) + ".", styleTab2);
				GUI.Label (new Rect (width * 0.1f, (vert * iFontSize), (width * 0.4f), iFontSize), team.sortListPlayer [i].name + "", styleText1);
				GUI.Label (new Rect (width * 0.5f, (vert * iFontSize), (width * 0.1f), iFontSize), Data.posName [team.sortListPlayer [i].pos, language], styleTab2);
				GUI.Label (new Rect (width * 0.6f, (vert * iFontSize), (width * 0.1f), iFontSize), team.sortListPlayer [i].goals + "", styleTab1);
				GUI.Label (new Rect (width * 0.7f, (vert * iFontSize), (width * 0.1f), iFontSize), team.sortListPlayer [i].yellowSum + "", styleTab2);
				GUI.Label (new Rect (width * 0.8f, (vert * iFontSize), (width * 0.1f), iFontSize), team.sortListPlayer [i].redSum + "", styleTab1);
				GUI.Label (new Rect (width * 0.9f, (vert * iFontSize), (width * 0.1f), iFontSize), string.Empty, styleTab2);
				myStyle.normal.background = flags [team.sortListPlayer [i].team];
				GUI.Label (new Rect (width * 0.9f + width * 0.01f, vert * iFontSize + iFontSize * 0.25f, width * 0.08f, iFontSize * 0.5f), string.Empty, myStyle);
				vert++;
			}
			GUI.EndScrollView ();
			myStyle.normal.background = imgVerlauf;
			GUI.Label (new Rect (0, height - 1.5f * iFontSize, width, iFontSize * 0.5f), string.Empty, myStyle);
			if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [0, language], myStyleBtn)) {
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 5;
			}
		}
		// Keeperrangliste
		else if (status == 54) {
			GUI.Label (new Rect (width * 0f, startPos, width * 0.1f, iFontSize), Data.btnLabel [68, language], styleTab4);
			GUI.Label (new Rect (width * 0.1f, startPos, width * 0.4f, iFontSize), Data.btnLabel [69, language], styleText3);
			GUI.Label (new Rect (width * 0.5f, startPos, width * 0.1f, iFontSize), Data.btnLabel [100, language], styleTab4);
			GUI.Label (new Rect (width * 0.6f, startPos, width * 0.1f, iFontSize), Data.btnLabel [101, language], styleTab3);
			GUI.Label (new Rect (width * 0.7f, startPos, width * 0.2f, iFontSize), Data.btnLabel [102, language], styleTab4);
			GUI.Label (new Rect (width * 0.9f, startPos, width * 0.1f, iFontSize), Data.btnLabel [63, language], styleTab3);
			scrollStart = startPos + iFontSize;
			scrollHight = height - (startPos + 2 * iFontSize);
			scrollPosition = GUI.BeginScrollView (new Rect (0, startPos + iFontSize, width, height - (startPos + 2 * iFontSize)), scrollPosition, new Rect (0, 0, width, iFontSize * 20), GUIStyle.none, GUIStyle.none);
			int vert = 0;
			// Same list as screen 52, but filled by AllKeepers. The columns show holdSum,
			// notHoldSum and holdPercent as stored, with no formatting.
			for (int i = 0; i < 20; i++) {
				GUI.Label (new Rect (width * 0f, (vert * iFontSize), (width * 0.1f), iFontSize), "" + (i + 1) + ".", styleTab2);
				GUI.Label (new Rect (width * 0.1f, (vert * iFontSize), (width * 0.4f), iFontSize), team.sortListPlayer [i].name + "", styleText1);
				GUI.Label (new Rect (width * 0.5f, (vert * iFontSize), (width * 0.1f), iFontSize), team.sortListPlayer [i].holdSum + "", styleTab2);
				GUI.Label (new Rect (width * 0.6f, (vert * iFontSize), (width * 0.1f), iFontSize), team.sortListPlayer [i].notHoldSum + "", styleTab1);
				GUI.Label (new Rect (width * 0.7f, (vert * iFontSize), (width * 0.2f), iFontSize), team.sortListPlayer [i].holdPercent + "", styleTab2);
				GUI.Label (new Rect (width * 0.9f, (vert * iFontSize), (width * 0.1f), iFontSize), string.Empty, styleTab1);
				myStyle.normal.background = flags [team.sortListPlayer [i].team];
				GUI.Label (new Rect (width * 0.9f + width * 0.01f, vert * iFontSize + iFontSize * 0.25f, width * 0.08f, iFontSize * 0.5f), string.Empty, myStyle);
				vert++;
			}
			GUI.EndScrollView ();
			myStyle.normal.background = imgVerlauf;
			GUI.Label (new Rect (0, height - 1.5f * iFontSize, width, iFontSize * 0.5f), string.Empty, myStyle);
			if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [0, language], myStyleBtn)) {
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 5;
			}
		}
		// Ergebnisse am Spieltag
		else if (status == 53) {
			// The title follows sptPara the way the home strip follows spt: 1–3 give "n. " plus
			// label 7, and 4, 5 and 6 use labels 17, 16 and 15, the ones home shows at spt 3–5.
			// emModus 2 overrides all of them.
			string label = sptPara + ". " + Data.btnLabel [7, language];
			if (sptPara == 4)
				label = Data.btnLabel [17, language];
			else if (sptPara == 5)
				label = Data.btnLabel [16, language];
			else if (sptPara == 6)
				label = Data.btnLabel [15, language];
			if (emModus == 2)
				label = Data.btnLabel [112, language];
			GUI.Label (new Rect (width * 0f, startPos, width * 1, iFontSize), label, myLabelStyle);

			// The list is drawn only when listStatInfo holds any list and spt is above 0. The rows
			// come from listStatInfo[sptPara − 1].
			if (stat.listStatInfo.Count > 0 && spt > 0) {
				scrollStart = startPos + iFontSize;
				scrollHight = height - (startPos + 2 * iFontSize);
				scrollPosition = GUI.BeginScrollView (new Rect (0, startPos + iFontSize, width, height - (startPos + 2 * iFontSize)), scrollPosition, new Rect (0, 0, width, iFontSize * stat.listStatInfo [spt - 1].Count), GUIStyle.none, GUIStyle.none);
				int vert = 0;
				for (int i = 0; i < stat.listStatInfo [sptPara - 1].Count; i++) {
					GUI.Label (new Rect (width * 0, (vert * iFontSize), width * 0.4f, iFontSize), Data.teamName [team.listTeam [stat.listStatInfo [sptPara - 1] [i].team1].id, language], styleTab1);
					GUI.Label (new Rect (width * 0.4f, (vert * iFontSize), width * 0.1f, iFontSize), stat.listStatInfo [sptPara - 1] [i].tor1 + ":" + stat.listStatInfo [sptPara - 1] [i].tor2, styleTab2);
					GUI.Label (new Rect (width * 0.5f, (vert * iFontSize), width * 0.4f, iFontSize), Data.teamName [team.listTeam [stat.listStatInfo [sptPara - 1] [i].team2].id, language], styleTab1);
					// As on screens 1 and 2, sptPara is set before StartTickerStatistik is called.
					// Here it was set by the button that opened this screen.
					if (GUI.Button (new Rect (width * 0.9f, (vert * iFontSize), width * 0.1f, iFontSize), string.Empty, styleTab2)) {
						StartTickerStatistik (i);
					}

					myStyle.normal.background = tickerIcon;
					GUI.Label (new Rect (width * 0.9f, (vert * iFontSize), width * 0.1f, iFontSize), string.Empty, myStyle);
					vert++;
				}
				GUI.EndScrollView ();
				myStyle.normal.background = imgVerlauf;
				GUI.Label (new Rect (0, height - 1.5f * iFontSize, width, iFontSize * 0.5f), string.Empty, myStyle);
			}
			// Label 103 is drawn under the title when the chosen results list is empty.
			if (stat.listStatInfo [sptPara - 1].Count == 0)
				GUI.Label (new Rect (width * 0f, startPos + 5 * iFontSize, width, iFontSize), Data.btnLabel [103, language], styleTab1);
			if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [0, language], myStyleBtn)) {
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 5;
			}
		}
		// Zeitung nach dem Spiel
		else if (status == 6) {
			// The paper background fills the viewport as a plain label, and the scroll view is
			// drawn over it.
			scrollStart = startPos;
			scrollHight = height - (startPos + 2 * iFontSize);
			myStyle.normal.background = texPaperBG;
			GUI.Label (new Rect (0, scrollStart, width, scrollHight), string.Empty, myStyle);
			// The content height is paperHeight, which this block sets at its end from the
			// measured text. The view therefore uses the height found on the previous GUI pass,
			// and the first pass after opening uses whatever value paperHeight still holds.
			scrollPosition = GUI.BeginScrollView (new Rect (0, startPos + 0 * iFontSize, width, height - (startPos + 2 * iFontSize)), scrollPosition, new Rect (0, 0, width, paperHeight), GUIStyle.none, GUIStyle.none);
			// iVert is a pixel offset here, a float. It starts 2.2 rows down, below the masthead
			// image that is 21 % of the width tall.
			float iVert = 2.2f * iFontSize;
			int stdNr = 0;
			myStyle.normal.background = texPaper;
			GUI.Label (new Rect (width * 0f, 0, width * 1.0f, width * 0.21f), string.Empty, myStyle);
			string[] tmp;
			// Lists 3–5 use the same card order as screen 1: list 5 maps to 0 + curMatch[2], list
			// 4 to 2 + curMatch[2] and list 3 to 4 + curMatch[2]. For lists 0–2, a linear search
			// in Data.sptMatch looks for the row with that list and entry index. When no row
			// matches, terminIndex keeps its previous value.
			if (sptPara - 1 > 2) {
				if ((sptPara - 1) == 5)
					terminIndex = 0 + curMatch [2];
				else if ((sptPara - 1) == 4)
					terminIndex = 2 + curMatch [2];
				else if ((sptPara - 1) == 3)
					terminIndex = 4 + curMatch [2];
				tmp = Data.finalTermin [terminIndex, language].Split ('|');
				stdNr = int.Parse (tmp [2]);
			} else {
				for (int i = 0; i < Data.sptMatch.GetLength (0); i++) {
					if (Data.sptMatch [i, 0] == sptPara -1 && Data.sptMatch [i, 1] == curMatch [2]) {
						terminIndex = i;
						break;
					}
				}
				Debug.Log ("************* sptPara=" + (sptPara) + " curMatch=" + curMatch [2] + " terminIndex=" + terminIndex);
				tmp = Data.groupTermin [terminIndex, language].Split ('|');
				stdNr = int.Parse (tmp [2]);
			}
			string headline;
			// In emModus 2 the dateline is today's local weekday name from Data.weekDays plus the
			// date in dd.MM.yyyy form. Otherwise the fixture's first text part is used.
			if (emModus == 2) {
				headline = Data.weekDays [(int)DateTime.Now.DayOfWeek, language];
				headline = headline + ", " + DateTime.Now.ToString ("dd.MM.yyyy");
			} else {
				headline = tmp [0];
			}

			paperStyle1.fontSize = (int)(iFontSize * 0.3f);
			GUI.Label (new Rect (width * 0.04f, iVert, width - width * 0.08f, iFontSize), headline, paperStyle1);

			// Each text block is measured with CalcHeight at the label width, 92 % of the screen,
			// and iVert advances by that height, so blocks of any length stack without
			// overlapping. The label rectangles have fixed heights, but the next block starts
			// where the measured text ends.
			mgc = new GUIContent (headline);
			iVert = iVert + paperStyle1.CalcHeight (mgc, width - width * 0.08f);
			// The main headline is team 1, the verb, team 2, the adjective and the score from
			// entry curMatch[2] of list sptPara − 1. verb and adjektiv were picked when the match
			// screen was left.
			headline = Data.teamName [team.listTeam [curMatch [0]].id, language] + " " + verb + " " + Data.teamName [team.listTeam [curMatch [1]].id, language] + adjektiv + " " + stat.listStatInfo [sptPara - 1] [curMatch [2]].tor1 + ":" + stat.listStatInfo [sptPara - 1] [curMatch [2]].tor2 + "!";
			paperStyle2.fontSize = (int)(iFontSize * 0.9f);
			GUI.Label (new Rect (width * 0.04f, iVert, width - width * 0.08f, iFontSize * 8), headline, paperStyle2);
			mgc = new GUIContent (headline);
			iVert = iVert + paperStyle2.CalcHeight (mgc, width - width * 0.08f);
			headline = coachVerb;
			paperStyle1.fontSize = (int)(iFontSize * 0.5f);
			GUI.Label (new Rect (width * 0.04f, iVert, width - width * 0.08f, iFontSize * 5), headline, paperStyle1);
			mgc = new GUIContent (headline);
			iVert = iVert + paperStyle1.CalcHeight (mgc, width - width * 0.08f);
			myStyle.normal.background = paperImg;
			float paperImgWidth = width * 0.92f;
			// The photo keeps an aspect of 0.64, e.g. 994 × 636 px on a 1080 px wide screen, and
			// is followed by a gap of a tenth of a row.
			float paperImgHeigt = paperImgWidth * 0.64f;
			GUI.Label (new Rect (width * 0.04f, iVert, paperImgWidth, paperImgHeigt), string.Empty, myStyle);
			iVert = iVert + paperImgHeigt + iFontSize * 0.1f;
			string playerInfo = string.Empty;
			// The listMatchData entries are joined with ", ", and each shows lfn, stand, info and
			// the team name in parentheses. An empty list leaves playerInfo empty.
			for (int i = 0; i < listMatchData.Count; i++) {

				if (i == 0)
					playerInfo += listMatchData [i].lfn + " " + listMatchData [i].stand + " " + listMatchData [i].info + " (" + Data.teamName [listMatchData [i].team, language] + ")";
				else
					playerInfo += ", " + listMatchData [i].lfn + " " + listMatchData [i].stand + " " + listMatchData [i].info + " (" + Data.teamName [listMatchData [i].team, language] + ") ";
			}
			// The fact box lists the three stadium rows, the fixture's second text part, the two
			// gameShare percentages and four card counts: cards[0] and [1] for the two teams under
			// label 25, and cards[2] and [3] under label 26.
			headline = Data.stadion [stdNr, 0] + "\n" + Data.stadion [stdNr, 1] + "\n" + tmp [1] + "\n" + Data.stadion [stdNr, 2]+" "+Data.btnLabel[60,language] + "\n\n" + Data.btnLabel[53,language] +":\n" + playerInfo 
				+ "\n\n" + Data.btnLabel [77, language] + ":\n" + Data.teamName [team.listTeam [curMatch [0]].id, language] + " - " + gameShare [0]
				+ "%, " + Data.teamName [team.listTeam [curMatch [1]].id, language] + " - " + gameShare [1] + "%\n" + Data.btnLabel [25, language] + ":\n" + Data.teamName [team.listTeam [curMatch [0]].id, language] + " - " + stat.listStatInfo [sptPara - 1] [curMatch [2]].cards [0] +
			", " + Data.teamName [team.listTeam [curMatch [1]].id, language] + " - " + stat.listStatInfo [sptPara - 1] [curMatch [2]].cards [1] + "\n" + Data.btnLabel [26, language] + ":\n" + Data.teamName [team.listTeam [curMatch [0]].id, language] + " - " + stat.listStatInfo [sptPara - 1] [curMatch [2]].cards [2] +
			", " + Data.teamName [team.listTeam [curMatch [1]].id, language] + " - " + stat.listStatInfo [sptPara - 1] [curMatch [2]].cards [3] + "\n\n" + Data.btnLabel [122, language];

			paperStyle1.fontSize = (int)(iFontSize * 0.35f);
			GUI.Label (new Rect (width * 0.04f, iVert, width - width * 0.08f, iFontSize), headline, paperStyle1);

			mgc = new GUIContent (headline);
			iVert = iVert + paperStyle1.CalcHeight (mgc, width - width * 0.08f);
			// The final offset is stored so that the next pass sizes the scroll content to the
			// full article.
			paperHeight = iVert;
			GUI.EndScrollView ();
			// Both exits show an advert first when advActive is set. The first goes to the results
			// of list sptPara − 1 on screen 53, the second to home.
			if (GUI.Button (new Rect (width * 0.03f, height - 2 * iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [29, language], myStyleBtn)) {
				if (advActive) {
					ShowAdvertising ();		
				}
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 53;
			}
			if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [21, language], myStyleBtn)) {
				if (advActive) {
					ShowAdvertising ();		
				}
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 0;
			}
		} else if (status == 7) {
			myStyle.normal.background = startBG [0];
			// The start picture is 1.8 times the screen width tall and centred vertically. With
			// 1080 × 1920 it is 1944 px high and starts at (1920 − 1944) / 2 = −12, slightly above
			// the top edge.
			float SettingSwitchWidth = width * 1.8f;
			float SettingSwitchHight = (height - SettingSwitchWidth) *0.5f;

			// While trainerInput is set, the pictures are plain labels and a text field edits
			// Data.curCoach directly. Once it is cleared, both pictures become buttons that jump
			// to the mode choice 80.
			if (trainerInput) {
				GUI.Label (new Rect (0, SettingSwitchHight, width, SettingSwitchWidth), string.Empty, myStyle);
				// language 0 uses startBG[1] for the lower picture, and any other language uses
				// startBG[2].
				if(language==0)
					myStyle.normal.background = startBG [1];
				else
					myStyle.normal.background = startBG [2];

				GUI.Label (new Rect (0, height-iFontSize - width * 0.42f , width, width*0.5f), string.Empty, myStyle);
				GUI.Label (new Rect (width * 0.0f, startPos + 6 * iFontSize, width * 0.5f, iFontSize), Data.btnLabel [58, language], styleTab2);
				Data.curCoach = GUI.TextField (new Rect (width * 0.5f, startPos + 6 * iFontSize, width * 0.5f, iFontSize), Data.curCoach, styleText1);
			} else {
				if (GUI.Button (new Rect (0, SettingSwitchHight, width, SettingSwitchWidth), string.Empty, myStyle)) {
					scrollPosition = Vector2.zero;
					startPosCnt = startPosSlide.Length - 1;
					status = 80;
				}	
				if(language==0)
					myStyle.normal.background = startBG [1];
				else
					myStyle.normal.background = startBG [2];

				if (GUI.Button (new Rect (0, height-iFontSize - width * 0.42f , width, width*0.5f), string.Empty, myStyle)) {
					scrollPosition = Vector2.zero;
					startPosCnt = startPosSlide.Length - 1;
					status = 80;
				}	
			}

			// The button is drawn and tested first, and the click acts only when Data.curCoach is
			// not empty, so an empty name keeps the user on this screen. The name is stored under
			// "CurCoach" in PlayerPrefs only while trainerInput is set; trainerInput is then
			// cleared and hs.GetUserID() is called.
			if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [24, language], myStyleBtn) && Data.curCoach != string.Empty) {
				if (trainerInput) {
					PlayerPrefs.SetString ("CurCoach", Data.curCoach);
					trainerInput = false;
					hs.GetUserID ();
				}
				
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 80;
			}
		}
		else if (status == 80) {
			// Each mode button sets emModus and powerEcht and clears Data.battleIDPara before the
			// team choice 70. Modes 0 and 2 set powerEcht and mode 1 clears it; mode 2 also resets
			// einzelIndex to 0.
			GUI.Label (new Rect (width * 0, startPos + 1 * iFontSize, width * 1, iFontSize), Data.btnLabel [113, language], styleTab1);
			if (GUI.Button (new Rect (width * 0.03f, startPos + 2 * iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [55, language], myStyleBtn)) {
				powerEcht = true;
				emModus = 0;
				Data.battleIDPara = string.Empty;
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 70;
			}
			GUI.Label (new Rect (width * 0, startPos + 3 * iFontSize, width * 1, iFontSize), Data.btnLabel [114, language], styleTab1);
			if (GUI.Button (new Rect (width * 0.03f, startPos + 4 * iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [56, language], myStyleBtn)) {
				powerEcht = false;
				emModus = 1;
				Data.battleIDPara = string.Empty;
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 70;
			}
			GUI.Label (new Rect (width * 0, startPos + 5 * iFontSize, width * 1, iFontSize), Data.btnLabel [115, language], styleTab1);
			if (GUI.Button (new Rect (width * 0.03f, startPos + 6 * iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [112, language], myStyleBtn)) {
				powerEcht = true;
				emModus = 2;
				einzelIndex = 0;
				Data.battleIDPara = string.Empty;
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 70;
			}
			GUI.Label (new Rect (width * 0, startPos + 7 * iFontSize, width * 1, iFontSize), Data.btnLabel [117, language], styleTab1);
			// The fourth mode appears only when Data.battleID is not empty. It uses emModus 3 and
			// copies the id to battleIDPara, which screens 11 and 21 show next to the mode label.
			if (Data.battleID != string.Empty) {
				GUI.Label (new Rect (width * 0, startPos + 8 * iFontSize, width * 1, iFontSize), Data.battleID, styleTab1);
				if (GUI.Button (new Rect (width * 0.03f, startPos + 9 * iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [57, language], myStyleBtn)) {
					powerEcht = true;
					emModus = 3;
					Data.battleIDPara = Data.battleID;
					scrollPosition = Vector2.zero;
					startPosCnt = startPosSlide.Length - 1;
					status = 70;
				}
				GUI.Label (new Rect (width * 0, startPos + 10 * iFontSize, width * 1, iFontSize), Data.btnLabel [118, language], styleTab1);
			}
		}
		else if (status == 70) {
			GUI.Label (new Rect (width * 0f, startPos, width * 1, iFontSize), Data.btnLabel [48, language], styleTab1);
			scrollStart = startPos + iFontSize;
			scrollHight = height - (startPos + 1 * iFontSize);
			scrollPosition = GUI.BeginScrollView (new Rect (0, startPos + iFontSize, width, height - (startPos + iFontSize)), scrollPosition, new Rect (0, 0, width, iFontSize * 16), GUIStyle.none, GUIStyle.none);
			int vert = 0;
			for (int i = 0; i < 16; i++) {
				// A click counts only while pressMerk lies within 10 of the current vertical
				// scroll offset, so the choice is refused once scrollPosition.y has moved further
				// than that from pressMerk. In emModus 2 the team goes to einzelTeam and screen 71
				// asks for the opponent; otherwise SetCurTeam(i) takes over.
				if (GUI.Button (new Rect (width * 0.03f, vert * iFontSize, width - 0.06f * width, iFontSize), "  " + Data.teamName [team.listTeam [i].id, language], styleTab1) && pressMerk < scrollPosition.y + 10 && pressMerk > scrollPosition.y - 10) {
					Debug.Log ("press = 1");

					if (emModus == 2) {
						einzelTeam = i;
						scrollPosition = Vector2.zero;
						startPosCnt = startPosSlide.Length - 1;
						status = 71;
					} else
						SetCurTeam (i);
				}
				myStyle.normal.background = flags [i];
				GUI.Label (new Rect (width * 0.04f, vert * iFontSize + width * 0.018f, width * 0.1f, iFontSize * 0.6f), string.Empty, myStyle);
				vert++;
			}
			GUI.EndScrollView ();
			myStyle.normal.background = imgVerlauf;
			// This screen has no bottom button, so the fade strip sits in the last half row of the
			// screen.
			GUI.Label (new Rect (0, height - 0.5f * iFontSize, width, iFontSize * 0.5f), string.Empty, myStyle);
		} else if (status == 71) {
			GUI.Label (new Rect (width * 0f, startPos, width * 1, iFontSize), Data.btnLabel [120, language], styleTab1);
			scrollStart = startPos + iFontSize;
			scrollHight = height - (startPos + 1 * iFontSize);
			// einzelTeam is left out, so 15 rows remain and the content is 15 rows tall. vert
			// advances only for drawn rows, which leaves no gap where the skipped team would be.
			scrollPosition = GUI.BeginScrollView (new Rect (0, startPos + iFontSize, width, height - (startPos + iFontSize)), scrollPosition, new Rect (0, 0, width, iFontSize * 15), GUIStyle.none, GUIStyle.none);
			int vert = 0;
			for (int i = 0; i < 16; i++) {
				if (i != einzelTeam) {
					if (GUI.Button (new Rect (width * 0.03f, vert * iFontSize, width - 0.06f * width, iFontSize), "  " + Data.teamName [team.listTeam [i].id, language], styleTab1) && pressMerk < scrollPosition.y + 10 && pressMerk > scrollPosition.y - 10) {
						// The picked row becomes einzelGegner, and SetCurTeam is called with
						// einzelTeam, not with the opponent. Home later builds curMatch as
						// {einzelTeam, einzelGegner, einzelIndex}.
						einzelGegner = i;
						SetCurTeam (einzelTeam);
					}
					myStyle.normal.background = flags [i];
					GUI.Label (new Rect (width * 0.04f, vert * iFontSize + width * 0.018f, width * 0.1f, iFontSize * 0.6f), string.Empty, myStyle);
					vert++;
				}
			}
			GUI.EndScrollView ();
			myStyle.normal.background = imgVerlauf;
			GUI.Label (new Rect (0, height - 0.5f * iFontSize, width, iFontSize * 0.5f), string.Empty, myStyle);
		} else if (status == 8) {
			// tutMode 1 and tutMode 2 each have their own hint text. OK clears tutStart, so the
			// lineup appears on the next pass.
			if (tutMode > 0 && tutStart) {
				if (tutMode == 1) {
					GUI.Label (new Rect (0, startPos + 2 * iFontSize, width, iFontSize * 7), Data.btnLabel [124, language], styleTut);
				} else if (tutMode == 2) {
					GUI.Label (new Rect (0, startPos + 2 * iFontSize, width, iFontSize * 7), Data.btnLabel [125, language], styleTut);
				}
				if (GUI.Button (new Rect (width * 0.03f, startPos + 9 * iFontSize, width * 0.94f, iFontSize), "OK", myStyleBtn)) {
					scrollPosition = Vector2.zero;
					tutStart = false;
				}
			} else if (spt < 6) {
				// A curMatch[0] of −1 is treated as no pending match: the else branch below then
				// shows the top three and the score instead of a lineup.
				if (curMatch [0] != -1) {
					// The round label is built as on the home strip; for spt 5, label 15 is used
					// when the entry index curMatch[2] is 0 and label 126 otherwise.
					string label = (spt + 1) + ". " + Data.btnLabel [7, language];
					if (spt == 3)
						label = Data.btnLabel [17, language];
					else if (spt == 4)
						label = Data.btnLabel [16, language];
					else if (spt == 5)
						label = Data.btnLabel [curMatch [2] == 0 ? 15 : 126, language];
					else if (spt == 6)
						label = Data.btnLabel [15, language];
					if (emModus == 2) {
						label = Data.btnLabel [112, language];
					}
					GUI.Label (new Rect (width * 0f, startPos, width * 1, iFontSize), Data.btnLabel [20, language] + " - " + label, styleTab1);
					GUI.Label (new Rect (width * 0f, startPos + 1 * iFontSize, width * 0.1f, iFontSize), string.Empty, styleTab1);
					GUI.Label (new Rect (width * 0.9f, startPos + 1 * iFontSize, width * 0.1f, iFontSize), string.Empty, styleTab1);
					GUI.Label (new Rect (width * 0.1f, startPos + 1 * iFontSize, width * 0.35f, iFontSize), Data.teamName [curMatch [0], language], styleTab1);
					GUI.Label (new Rect (width * 0.45f, startPos + 1 * iFontSize, width * 0.1f, iFontSize), "-", styleTab2);
					GUI.Label (new Rect (width * 0.55f, startPos + 1 * iFontSize, width * 0.35f, iFontSize), Data.teamName [curMatch [1], language], styleTab1);
					myStyle.normal.background = flags [team.listTeam [curMatch [0]].id];
					GUI.Label (new Rect (0 + width * 0.01f, startPos + 1 * iFontSize + iFontSize * 0.25f, width * 0.08f, iFontSize * 0.5f), string.Empty, myStyle);
					myStyle.normal.background = flags [team.listTeam [curMatch [1]].id];
					GUI.Label (new Rect (width * 0.9f + width * 0.01f, startPos + 1 * iFontSize + iFontSize * 0.25f, width * 0.08f, iFontSize * 0.5f), string.Empty, myStyle);
					// The full-width formation button shows the name and description of curForm.
					// SetCurForm changes it, and the positions below follow it through Data.asPos,
					// playerActive and reserve.
					if (GUI.Button (new Rect (0f, startPos + 2 * iFontSize, width * 1.0f, iFontSize), string.Empty + Data.formName [curForm] + " " + Data.formProp [curForm, language], myStyleBtn)) {
						SetCurForm ();
					}
					// The pitch group starts a tenth of a row below the formation button and is
					// 8.8 rows tall, and each shirt is a tenth of the group's width and height.
					// With iFontSize 140 the group is 1232 px tall, which gives the shared name
					// and number font 1232 × 0.035 ≈ 43 px.
					float SettingSwitchHight = startPos + 3 * iFontSize + iFontSize * 0.1f;
					float sizeRectWidth = Screen.width;
					float sizeRectHeight = iFontSize * 8.8f;
					float sizeButtonWidth = sizeRectWidth * 0.1f;
					float sizeButtonHeight = sizeRectHeight * 0.1f;
					myStyle.fontSize = (int)(sizeRectHeight * 0.035f);
					myStyleMin.fontSize = (int)(sizeRectHeight * 0.035f);
					// BeginGroup shifts the origin, so Data.asPos and Data.resPos are fractions of
					// the group's width and height. The x offset is 0 because the group is exactly
					// as wide as the screen. The group is closed by the EndGroup after the reserve
					// loop.
					GUI.BeginGroup (new Rect ((width - sizeRectWidth) / 2, SettingSwitchHight, sizeRectWidth, sizeRectHeight));

					if (numColor == 0) {
						myStyle.normal.textColor = Color.black;
					} else {
						myStyle.normal.textColor = Color.white;
					}
					// For each of the 11 slots of curForm, playerActive[curForm, i] gives the
					// index into playerList. Around the shirt, the power goes 6.5 % of the width
					// to the left, the position name 5 % to the right, the name 0.04 of the group
					// height lower, and the card mark 2.5 % to the left.
					for (int i = 0; i < 11; i++) {
						GUI.Label (new Rect (sizeRectWidth * Data.asPos [curForm, i, 0], (Data.asPos [curForm, i, 1] + 0.04f) * sizeRectHeight, sizeButtonWidth, sizeButtonHeight), team.listTeam [curTeam].playerList [team.listTeam [curTeam].playerActive [curForm, i]].name, myStyleMin);
						GUI.Label (new Rect (sizeRectWidth * (Data.asPos [curForm, i, 0] - 0.065f), Data.asPos [curForm, i, 1] *sizeRectHeight, sizeButtonWidth, sizeButtonHeight), team.listTeam [curTeam].playerList [team.listTeam [curTeam].playerActive [curForm, i]].power+"", myStyleMin);
						if (team.listTeam [curTeam].playerList [team.listTeam [curTeam].playerActive [curForm, i]].display > 0) {
							myStyle.normal.background = achtung;
							GUI.Label (new Rect (sizeRectWidth * (Data.asPos [curForm, i, 0] + 0.095f), Data.asPos [curForm, i, 1] * sizeRectHeight, sizeButtonWidth * 0.3f, btnSize * 0.3f), string.Empty, myStyle);
						}
						// GUI.color tints every later control, so it is saved and restored around
						// the card mark. yellow == 1 draws tex4 in yellow, yellow == 2 draws it in
						// red, and any other value draws nothing.
						oldColor = GUI.color;
						if (team.listTeam [curTeam].playerList [team.listTeam [curTeam].playerActive [curForm, i]].yellow == 1) {
							myStyle.normal.background = tex4;
							GUI.color = Color.yellow;
							GUI.Label (new Rect (sizeRectWidth * (Data.asPos [curForm, i, 0]-0.025f), (Data.asPos [curForm, i, 1] + 0.01f) * sizeRectHeight, sizeButtonWidth * 0.2f, sizeButtonHeight * 0.25f), string.Empty, myStyle);
						} else if (team.listTeam [curTeam].playerList [team.listTeam [curTeam].playerActive [curForm, i]].yellow == 2) {
							myStyle.normal.background = tex4;
							GUI.color = Color.red;
							GUI.Label (new Rect (sizeRectWidth * (Data.asPos [curForm, i, 0]-0.025f), (Data.asPos [curForm, i, 1] + 0.01f) * sizeRectHeight, sizeButtonWidth * 0.2f, sizeButtonHeight * 0.25f), string.Empty, myStyle);
						}
						GUI.color = oldColor;
						GUI.Label (new Rect (sizeRectWidth * (Data.asPos [curForm, i, 0] +0.05f), Data.asPos [curForm, i, 1] * sizeRectHeight, sizeButtonWidth, sizeButtonHeight), Data.posName [team.listTeam [curTeam].playerList [team.listTeam [curTeam].playerActive [curForm, i]].pos, language], myStyleMin);
						// setPosPara tells which board holds the marked slot: 1 for the field and
						// 2 for the bench below. A tap passes the slot together with that board
						// number to SetPosNomi.
						if (position == i && setPosPara == 1) {
							myStyle.normal.background = marker;
							GUI.Label (new Rect (sizeRectWidth * Data.asPos [curForm, i, 0], Data.asPos [curForm, i, 1] * sizeRectHeight, sizeButtonWidth, sizeButtonHeight), string.Empty, myStyle);
						}
						myStyle.normal.background = tex1;
						if (GUI.Button (new Rect (sizeRectWidth * Data.asPos [curForm, i, 0], Data.asPos [curForm, i, 1] * sizeRectHeight, sizeButtonWidth, sizeButtonHeight), string.Empty + team.listTeam [curTeam].playerList [team.listTeam [curTeam].playerActive [curForm, i]].nr, myStyle)) {
							SetPosNomi (i, 1);
						}
					}
					// The bench background starts 0.02 of the group height above the first reserve
					// row.
					myStyle.normal.background = imgReserve;
					GUI.Label (new Rect (sizeRectWidth * 0, (Data.resPos [0, 1] - 0.02f) * sizeRectHeight, width, (height - (((Data.resPos [0, 1] - 0.02f) * sizeRectHeight) - iFontSize))), string.Empty, myStyle);
					// The seven bench players come from reserve[curForm, i] and are placed at
					// Data.resPos with the same label, icon and card rules as the field players.
					for (int i = 0; i < 7; i++) {
						GUI.Label (new Rect (sizeRectWidth * Data.resPos [i, 0], (Data.resPos [i, 1] + 0.04f) * sizeRectHeight, sizeButtonWidth, sizeButtonHeight), team.listTeam [curTeam].playerList [reserve [curForm, i]].name, myStyleMin);
						GUI.Label (new Rect (sizeRectWidth * (Data.resPos [i, 0] - 0.065f), Data.resPos [i, 1] *sizeRectHeight, sizeButtonWidth, sizeButtonHeight), team.listTeam [curTeam].playerList [reserve [curForm, i]].power+"", myStyleMin);
						if (team.listTeam [curTeam].playerList [reserve [curForm, i]].display > 0) {
							myStyle.normal.background = achtung;
							GUI.Label (new Rect (sizeRectWidth * (Data.resPos [i, 0] + 0.095f), Data.resPos [i, 1] * sizeRectHeight, sizeButtonWidth * 0.3f, btnSize * 0.3f), string.Empty, myStyle);
						}
						oldColor = GUI.color;
						if (team.listTeam [curTeam].playerList [reserve [curForm, i]].yellow == 1) {
							myStyle.normal.background = tex4;
							GUI.color = Color.yellow;
							GUI.Label (new Rect (sizeRectWidth * (Data.resPos [i, 0]-0.025f), (Data.resPos [i, 1] + 0.01f) * sizeRectHeight, sizeButtonWidth * 0.2f, sizeButtonHeight * 0.25f), string.Empty, myStyle);
						} else if (team.listTeam [curTeam].playerList [reserve [curForm, i]].yellow == 2) {
							myStyle.normal.background = tex4;
							GUI.color = Color.red;
							GUI.Label (new Rect (sizeRectWidth * (Data.resPos [i, 0]-0.025f), (Data.resPos [i, 1] + 0.01f) * sizeRectHeight, sizeButtonWidth * 0.2f, sizeButtonHeight * 0.25f), string.Empty, myStyle);
						}
						GUI.color = oldColor;
						myStyle.normal.background = tex1;
						if (GUI.Button (new Rect (sizeRectWidth * Data.resPos [i, 0], Data.resPos [i, 1] * sizeRectHeight, sizeButtonWidth, sizeButtonHeight), string.Empty + team.listTeam [curTeam].playerList [reserve [curForm, i]].nr, myStyle)) {
							SetPosNomi (i, 2);
						}
						GUI.Label (new Rect (sizeRectWidth * (Data.resPos [i, 0] + 0.05f), Data.resPos [i, 1] * sizeRectHeight, sizeButtonWidth, sizeButtonHeight), Data.posName [team.listTeam [curTeam].playerList [reserve [curForm, i]].pos, language], myStyleMin);
						if (position == i && setPosPara == 2) {
							myStyle.normal.background = marker;
							GUI.Label (new Rect (sizeRectWidth * Data.resPos [i, 0], Data.resPos [i, 1] * sizeRectHeight, sizeButtonWidth, sizeButtonHeight), string.Empty, myStyle);
						}
					}
					GUI.EndGroup ();
				}
				if (curMatch [0] != -1) {
					if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width * 0.47f, iFontSize), Data.btnLabel [21, language], myStyleBtnSmall)) {
						scrollPosition = Vector2.zero;
						startPosCnt = startPosSlide.Length - 1;
						status = 0;
					}	
					// Kick-off ends the tutorial for good: tutMode becomes 0 and "tut" is stored
					// as "0". If any of the 11 field players has yellow == 2, the match is held
					// back and screen 81 shows label 14. Otherwise CalcStars runs and the kick-off
					// screen 11 opens.
					if (GUI.Button (new Rect (width * 0.51f, height - iFontSize, width * 0.47f, iFontSize), Data.btnLabel [22, language], myStyleBtnSmall)) {
						tutMode = 0;
						PlayerPrefs.SetString ("tut", "0");
						bool ret = false;
						for (int i = 0; i < 11; i++) {
							if (team.listTeam [curTeam].playerList [team.listTeam [curTeam].playerActive [curForm, i]].yellow == 2)
								ret = true;
						}
						if (ret) {
							startPosCnt = startPosSlide.Length - 1;
							status = 81;
						} else {
							CalcStars ();
							scrollPosition = Vector2.zero;
							startPosCnt = startPosSlide.Length - 1;

						    status = 11;
						}
					}
				} else {
					// With no match left, the top three from Data.olymp are shown with their
					// flags, followed by the score and a new-game button.
					GUI.Label (new Rect (width * 0f, startPos + 1 * iFontSize, width * 1, iFontSize), Data.btnLabel [49, language], styleTab1);
					GUI.Label (new Rect (width * 0.1f, startPos + 3 * iFontSize, width * 0.3f, iFontSize), "1.", styleText1);
					GUI.Label (new Rect (width * 0.4f, startPos + 3 * iFontSize, width * 0.5f, iFontSize), Data.teamName [team.listTeam [Data.olymp [0]].id, language], styleText1);
					myStyle.normal.background = flags [team.listTeam [Data.olymp [0]].id];
					GUI.Label (new Rect (width * 0.2f, startPos + 3 * iFontSize + iFontSize * 0.2f, width * 0.1f, iFontSize * 0.6f), string.Empty, myStyle);

					GUI.Label (new Rect (width * 0.1f, startPos + 4 * iFontSize, width * 0.3f, iFontSize), "2.", styleText1);
					GUI.Label (new Rect (width * 0.4f, startPos + 4 * iFontSize, width * 0.5f, iFontSize), Data.teamName [team.listTeam [Data.olymp [1]].id, language], styleText1);
					myStyle.normal.background = flags [team.listTeam [Data.olymp [1]].id];
					GUI.Label (new Rect (width * 0.2f, startPos + 4 * iFontSize + iFontSize * 0.2f, width * 0.1f, iFontSize * 0.6f), string.Empty, myStyle);

					GUI.Label (new Rect (width * 0.1f, startPos + 5 * iFontSize, width * 0.3f, iFontSize), "3.", styleText1);
					GUI.Label (new Rect (width * 0.4f, startPos + 5 * iFontSize, width * 0.5f, iFontSize), Data.teamName [team.listTeam [Data.olymp [2]].id, language], styleText1);
					myStyle.normal.background = flags [team.listTeam [Data.olymp [2]].id];
					GUI.Label (new Rect (width * 0.2f, startPos + 5 * iFontSize + iFontSize * 0.2f, width * 0.1f, iFontSize * 0.6f), string.Empty, myStyle);

					GUI.Label (new Rect (width * 0f, startPos + 7 * iFontSize, width * 0.7f, iFontSize), Data.btnLabel [83, language] + ":", styleText1);
					GUI.Label (new Rect (width * 0.7f, startPos + 7 * iFontSize, width * 0.3f, iFontSize), Data.punkte + "", styleText3);
					if (GUI.Button (new Rect (width * 0.03f, startPos + 9 * iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [44, language], myStyleBtn)) {
						SetNewGame ();
					}
					if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [21, language], myStyleBtn)) {
						scrollPosition = Vector2.zero;
						startPosCnt = startPosSlide.Length - 1;
						status = 0;
					}
				}
			} else {
				// From spt 6 on, the same podium view is shown under label 39 instead of a lineup.
				GUI.Label (new Rect (width * 0f, startPos + 1 * iFontSize, width * 1, iFontSize), Data.btnLabel [39, language], styleTab1);
				GUI.Label (new Rect (width * 0.1f, startPos + 3 * iFontSize, width * 0.3f, iFontSize), "1.", styleText1);
				GUI.Label (new Rect (width * 0.4f, startPos + 3 * iFontSize, width * 0.5f, iFontSize), Data.teamName [team.listTeam [Data.olymp [0]].id, language], styleText1);
				myStyle.normal.background = flags [team.listTeam [Data.olymp [0]].id];
				GUI.Label (new Rect (width * 0.2f, startPos + 3 * iFontSize + iFontSize * 0.2f, width * 0.1f, iFontSize * 0.6f), string.Empty, myStyle);

				GUI.Label (new Rect (width * 0.1f, startPos + 4 * iFontSize, width * 0.3f, iFontSize), "2.", styleText1);
				GUI.Label (new Rect (width * 0.4f, startPos + 4 * iFontSize, width * 0.5f, iFontSize), Data.teamName [team.listTeam [Data.olymp [1]].id, language], styleText1);
				myStyle.normal.background = flags [team.listTeam [Data.olymp [1]].id];
				GUI.Label (new Rect (width * 0.2f, startPos + 4 * iFontSize + iFontSize * 0.2f, width * 0.1f, iFontSize * 0.6f), string.Empty, myStyle);

				GUI.Label (new Rect (width * 0.1f, startPos + 5 * iFontSize, width * 0.3f, iFontSize), "3.", styleText1);
				GUI.Label (new Rect (width * 0.4f, startPos + 5 * iFontSize, width * 0.5f, iFontSize), Data.teamName [team.listTeam [Data.olymp [2]].id, language], styleText1);
				myStyle.normal.background = flags [team.listTeam [Data.olymp [2]].id];
				GUI.Label (new Rect (width * 0.2f, startPos + 5 * iFontSize + iFontSize * 0.2f, width * 0.1f, iFontSize * 0.6f), string.Empty, myStyle);

				GUI.Label (new Rect (width * 0f, startPos + 7 * iFontSize, width * 0.7f, iFontSize), Data.btnLabel [83, language] + ":", styleText1);
				GUI.Label (new Rect (width * 0.7f, startPos + 7 * iFontSize, width * 0.3f, iFontSize), Data.punkte + "", styleText3);
				if (GUI.Button (new Rect (width * 0.03f, startPos + 9 * iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [44, language], myStyleBtn)) {
					SetNewGame ();
				}
				if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [21, language], myStyleBtn)) {
					scrollPosition = Vector2.zero;
					startPosCnt = startPosSlide.Length - 1;
					status = 0;
				}
			}
		} else if (status == 81) {
			// Screen 81 shows label 14 and offers only the way back to the lineup screen 8.
			GUI.Label (new Rect (width * 0f, startPos + 5 * iFontSize, width * 1, iFontSize), Data.btnLabel [14, language], styleTab1);
			if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [0, language], myStyleBtn)) {
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 8;
			}	
		}
		// Game
		else if (status == 11) {

			// The kick-off card: the stadium picture 7 rows tall, the team names with flags, then
			// three star rows from stern[0], stern[1] and stern[2] under labels 84–86, the mode
			// label and the power bar.
			float startgrafikPos = startPos;
			myStyle.normal.background = stadion;
			GUI.Label (new Rect (0, startgrafikPos, width, 7 * iFontSize), string.Empty, myStyle);
			GUI.Label (new Rect (width * 0f, startgrafikPos, width * 0.1f, iFontSize), string.Empty, styleTab1);
			GUI.Label (new Rect (width * 0.9f, startgrafikPos, width * 0.1f, iFontSize), string.Empty, styleTab1);
			GUI.Label (new Rect (width * 0.1f, startgrafikPos, width * 0.35f, iFontSize), Data.teamName [curMatch [0], language], styleTab1);
			GUI.Label (new Rect (width * 0.45f, startgrafikPos, width * 0.1f, iFontSize), "-", styleTab2);
			GUI.Label (new Rect (width * 0.55f, startgrafikPos, width * 0.35f, iFontSize), Data.teamName [curMatch [1], language], styleTab1);
			myStyle.normal.background = flags [team.listTeam [curMatch [0]].id];
			GUI.Label (new Rect (0 + width * 0.01f, startgrafikPos + iFontSize * 0.25f, width * 0.08f, iFontSize * 0.5f), string.Empty, myStyle);
			myStyle.normal.background = flags [team.listTeam [curMatch [1]].id];
			GUI.Label (new Rect (width * 0.9f + width * 0.01f, startgrafikPos + iFontSize * 0.25f, width * 0.08f, iFontSize * 0.5f), string.Empty, myStyle);
			startgrafikPos += iFontSize;
			GUI.Label (new Rect (0, startgrafikPos, width, iFontSize), string.Empty, styleTab1);
			startgrafikPos += iFontSize;
			GUI.Label (new Rect (0, startgrafikPos, width * 0.5f, iFontSize), Data.btnLabel [84, language], styleTab1);
			GUI.Label (new Rect (width * 0.5f, startgrafikPos, width * 0.5f, iFontSize), string.Empty, styleTab2);
			myStyle.normal.background = stars [stern [0]];
			GUI.Label (new Rect (width * 0.625f, startgrafikPos + 0.15f * iFontSize, width * 0.25f, iFontSize * 0.7f), string.Empty, myStyle);
			startgrafikPos += iFontSize;
			GUI.Label (new Rect (0, startgrafikPos, width * 0.5f, iFontSize), Data.btnLabel [85, language], styleTab1);
			GUI.Label (new Rect (width * 0.5f, startgrafikPos, width * 0.5f, iFontSize), string.Empty, styleTab2);
			myStyle.normal.background = stars [stern [1]];
			GUI.Label (new Rect (width * 0.625f, startgrafikPos + 0.15f * iFontSize, width * 0.25f, iFontSize * 0.7f), string.Empty, myStyle);
			startgrafikPos += iFontSize;
			GUI.Label (new Rect (0, startgrafikPos, width * 0.5f, iFontSize), Data.btnLabel [86, language], styleTab1);
			GUI.Label (new Rect (width * 0.5f, startgrafikPos, width * 0.5f, iFontSize), string.Empty, styleTab2);
			myStyle.normal.background = stars [stern [2]];
			GUI.Label (new Rect (width * 0.625f, startgrafikPos + 0.15f * iFontSize, width * 0.25f, iFontSize * 0.7f), string.Empty, myStyle);
			startgrafikPos += iFontSize;
			// Each emModus 0–3 has its own label; mode 3 adds battleIDPara.
			if (emModus == 0) {
				GUI.Label (new Rect (0, startgrafikPos, width, iFontSize), Data.btnLabel [55, language], styleTab1);
			} else if (emModus == 1) {
				GUI.Label (new Rect (0, startgrafikPos, width, iFontSize), Data.btnLabel [56, language], styleTab1);
			} else if (emModus == 2) {
				GUI.Label (new Rect (0, startgrafikPos, width, iFontSize), Data.btnLabel [112, language], styleTab1);
			} else if (emModus == 3) {
				GUI.Label (new Rect (0, startgrafikPos, width, iFontSize), Data.btnLabel [57, language] + " " + Data.battleIDPara, styleTab1);
			}
			startgrafikPos += iFontSize;
			GUI.Label (new Rect (0, startgrafikPos, width * 0.5f, iFontSize), Data.btnLabel [66, language], styleTab1);
			GUI.Label (new Rect (width * 0.5f, startgrafikPos, width * 0.5f, iFontSize), string.Empty, styleTab2);
			// starsPowerMin is drawn first and starsPower[stern[3]] over the same rectangle, so
			// the indexed image lies on top of the base image.
			myStyle.normal.background = starsPowerMin;
			GUI.Label (new Rect (width * 0.53f, startgrafikPos + 0.15f * iFontSize, width * 0.45f, iFontSize * 0.7f), string.Empty, myStyle);
			myStyle.normal.background = starsPower [stern [3]];
			GUI.Label (new Rect (width * 0.53f, startgrafikPos + 0.15f * iFontSize, width * 0.45f, iFontSize * 0.7f), string.Empty, myStyle);
			startgrafikPos += iFontSize * 1.5f;
			// The rest of the screen above the bottom button is shared by the kit area: tex2 gets
			// 26 % of that height and the two kit buttons 60 %.
			float startgrafikHeight = height - iFontSize - startgrafikPos;
			myStyle.normal.background = tex2;
			GUI.Label (new Rect (width * 0.43f, startgrafikPos, width * 0.15f, startgrafikHeight * 0.26f), string.Empty, myStyle);
			startgrafikPos += iFontSize;
			myStyle.normal.background = tex1;
			// curTrikot records the tapped kit, 0 or 1, and the marker is drawn over the selected
			// one.
			if (GUI.Button (new Rect (width * 0.10f, startgrafikPos, width * 0.35f, startgrafikHeight * 0.6f), string.Empty, myStyle)) {
				curTrikot = 0;
			}
			myStyle.normal.background = tex3;
			if (GUI.Button (new Rect (width * 0.55f, startgrafikPos, width * 0.35f, startgrafikHeight * 0.6f), string.Empty, myStyle)) {
				curTrikot = 1;
			}
			myStyle.normal.background = marker;
			if (curTrikot == 0)
				GUI.Label (new Rect (width * 0.10f, startgrafikPos, width * 0.35f, startgrafikHeight * 0.6f), string.Empty, myStyle);
			else if (curTrikot == 1)
				GUI.Label (new Rect (width * 0.55f, startgrafikPos, width * 0.35f, startgrafikHeight * 0.6f), string.Empty, myStyle);
			if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [23, language], myStyleBtn)) {

				// Order matters here: calc.SpieltagBerechnung() runs first and then sptPara copies
				// spt, so the live screen reads listStatInfo[sptPara − 1] with whatever spt holds
				// after the calculation. The ticker state is reset before the Timer coroutine
				// starts, and the handle is kept in coroutine so that screen 9 can stop it.
				advActive = true;
				smileyShow = true;
				SetButton (1);

				calc.SpieltagBerechnung ();
				sptPara = spt;
				CreateTicker ();
				goal1 = 0;
				goal2 = 0;
				tickerPointer = 0;
				tickerImg = 0;
				minute = 0;
				hz = 1;
				// tickerTest is replaced by a fresh three-element array of zeros for each match.
				tickerTest = new int[3];
				coroutine = Timer ();
				StartCoroutine (coroutine);
				SetPlayerData ();
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;

			    status = 9;

				// atmo decides whether aClipAtmo[1] starts on asAtmo; without it the source is
				// stopped.
				if (atmo) {
					asAtmo.clip = aClipAtmo [1];
					asAtmo.Play ();
				} else
					asAtmo.Stop ();
			}
		}		
		// Spiel
		else if (status == 9) {
			// A tickerImg of −1 hides the picture and the smiley buttons. Any other value indexes
			// four layers drawn in the same rectangle: the scene, two kit layers tinted with
			// trikot1 and trikot2 of the current entry, and an untinted shadow on top, since
			// GUI.color is restored before the shadow.
			if (tickerImg == -1) {
				myStyle.normal.background = null;
			} else {
				myStyle.normal.background = spiel [tickerImg];
				GUI.Label (new Rect (0, startPos, width, width * 0.65f), string.Empty, myStyle);
				oldColor = GUI.color;
				myStyle.normal.background = spielTrikot1 [tickerImg];
				GUI.color = stat.listStatInfo [sptPara - 1] [curMatch [2]].trikot1;
				GUI.Label (new Rect (0, startPos, width, width * 0.65f), string.Empty, myStyle);
				myStyle.normal.background = spielTrikot2 [tickerImg];
				GUI.color = stat.listStatInfo [sptPara - 1] [curMatch [2]].trikot2;
				GUI.Label (new Rect (0, startPos, width, width * 0.65f), string.Empty, myStyle);
				GUI.color = oldColor;
				myStyle.normal.background = spielShadow [tickerImg];
				GUI.Label (new Rect (0, startPos, width, width * 0.65f), string.Empty, myStyle);
				// The three smiley buttons pass 0, 1 or 2 to SetButton, and smileyBtn0 to
				// smileyBtn2 pick their images.
				if (smileyShow) {
					myStyle.normal.background = smiley [smileyBtn0];
					if (GUI.Button (new Rect (width * 0.86f, startPos + width * 0.015f, width * 0.2f*0.64f, width * 0.2f), string.Empty, myStyle)) {
						SetButton (0);
					}
					myStyle.normal.background = smiley [smileyBtn1];
					if (GUI.Button (new Rect (width * 0.86f, startPos + width * 0.225f, width * 0.2f*0.64f, width * 0.2f), string.Empty, myStyle)) {
						SetButton (1);
					}
					myStyle.normal.background = smiley [smileyBtn2];
					if (GUI.Button (new Rect (width * 0.86f, startPos + width * 0.435f, width * 0.2f*0.64f, width * 0.2f), string.Empty, myStyle)) {
						SetButton (2);
					}
				}
			}

			// The score row sits right below the picture at startPos + 65 % of the width, with
			// goal1:goal2 in the middle. The minute label is half a row above it, between two
			// small swatches in the kit colours.
			GUI.Label (new Rect (0, startPos + width * 0.65f, width * 0.1f, iFontSize), string.Empty, styleTab1);
			myStyle.normal.background = flags [team.listTeam [curMatch [0]].id];
			GUI.Label (new Rect (0 + width * 0.01f, startPos + width * 0.65f + iFontSize * 0.25f, width * 0.08f, iFontSize * 0.5f), string.Empty, myStyle);
			GUI.Label (new Rect (width * 0.1f, startPos + width * 0.65f, width * 0.35f, iFontSize), Data.teamName [team.listTeam [curMatch [0]].id, language], styleTab1);
			GUI.Label (new Rect (width * 0.45f, startPos + width * 0.65f, width * 0.1f, iFontSize), "" + goal1 + ":" + goal2,
				styleTab2);
			GUI.Label (new Rect (width * 0.55f, startPos + width * 0.65f, width * 0.35f, iFontSize), Data.teamName [team.listTeam [curMatch [1]].id, language], styleTab1);
			GUI.Label (new Rect (width * 0.9f, startPos + width * 0.65f, width * 0.1f, iFontSize), string.Empty, styleTab1);
			myStyle.normal.background = flags [team.listTeam [curMatch [1]].id];
			GUI.Label (new Rect (width * 0.9f + width * 0.01f, startPos + width * 0.65f + iFontSize * 0.25f, width * 0.08f, iFontSize * 0.5f), string.Empty, myStyle);
			// styleTab1 shrinks to 35 % of the row here and keeps that size for the remaining
			// draws of this pass.
			styleTab1.fontSize = (int)(iFontSize * 0.35f);
			GUI.Label (new Rect (width * 0.4f, startPos + width * 0.65f - iFontSize * 0.5f, width * 0.2f, iFontSize * 0.5f), minute + ". Min.", styleTab1);
			myStyle.normal.background = tex4;
			oldColor = GUI.color;
			GUI.color = stat.listStatInfo [sptPara - 1] [curMatch [2]].trikot1;
			GUI.Label (new Rect (width * 0.38f, startPos + width * 0.65f - iFontSize * 0.5f, width * 0.02f, iFontSize * 0.5f), string.Empty, myStyle);
			GUI.color = stat.listStatInfo [sptPara - 1] [curMatch [2]].trikot2;
			GUI.Label (new Rect (width * 0.6f, startPos + width * 0.65f - iFontSize * 0.5f, width * 0.02f, iFontSize * 0.5f), string.Empty, myStyle);
			GUI.color = oldColor;
			scrollStart = startPos + width * 0.65f + iFontSize;
			scrollHight = height - (startPos + width * 0.65f + 2 * iFontSize);
			// The ticker content is 1.1 rows per entry in tickerShow, which matches the vert step
			// at the end of each row.
			scrollPosition = GUI.BeginScrollView (new Rect (0, startPos + width * 0.65f + iFontSize, width, height - (startPos + width * 0.65f + 2 * iFontSize)), scrollPosition, new Rect (0, 0, width, iFontSize * 1.1f * tickerShow.Count), GUIStyle.none, GUIStyle.none);
			float vert = 0;
			// The row layout depends on the entry. curMatch[0]'s entries are left-aligned with the
			// icon on the left, and the other team's entries are right-aligned with the icon on
			// the right. Type 0 takes its icon from tm by action, and the other types pick from
			// ta.
			for (int i = 0; i < tickerShow.Count; i++) {
				// Entries with elfer == 1 use only types 0–3 for icons. Type 4 is centred with a
				// tp icon on the left, and all remaining entries also accept types 7 and 8 (ta[3]
				// and ta[4]).
				if (tickerShow [i].elfer == 1) {
					if (curMatch [0] == tickerShow [i].team) {
						if (tickerShow [i].type == 0) {
							myStyle.normal.background = tm [tickerShow [i].action];
						} else if (tickerShow [i].type == 1) {
							myStyle.normal.background = ta [0];
						} else if (tickerShow [i].type == 2) {
							myStyle.normal.background = ta [1];
						} else if (tickerShow [i].type == 3) {
							myStyle.normal.background = ta [2];
						}
						GUI.Label (new Rect (0, vert, iFontSize, iFontSize), string.Empty, myStyle);
						myStyleTicker.alignment = TextAnchor.MiddleLeft;
						GUI.Label (new Rect (iFontSize, vert, (width - iFontSize), iFontSize), string.Empty + tickerShow [i].info, myStyleTicker);
					} else {
						myStyleTicker.alignment = TextAnchor.MiddleRight;
						GUI.Label (new Rect (0, vert, width - iFontSize, iFontSize), tickerShow [i].info + string.Empty, myStyleTicker);
						if (tickerShow [i].type == 0) {
							myStyle.normal.background = tm [tickerShow [i].action];
						} else if (tickerShow [i].type == 1) {
							myStyle.normal.background = ta [0];
						} else if (tickerShow [i].type == 2) {
							myStyle.normal.background = ta [1];
						} else if (tickerShow [i].type == 3) {
							myStyle.normal.background = ta [2];
						}
						GUI.Label (new Rect (width - iFontSize, vert, iFontSize, iFontSize), string.Empty, myStyle);
					}
				} else if (tickerShow [i].type == 4) {
					myStyle.normal.background = tp [tickerShow [i].action];
					GUI.Label (new Rect (0, vert, iFontSize, iFontSize), string.Empty, myStyle);
					myStyleTicker.alignment = TextAnchor.MiddleCenter;
					GUI.Label (new Rect (iFontSize, vert, (width - iFontSize), iFontSize), string.Empty + tickerShow [i].info, myStyleTicker);
				} else	
				if (curMatch [0] == tickerShow [i].team) {
					if (tickerShow [i].type == 0) {
						myStyle.normal.background = tm [tickerShow [i].action];
					} else if (tickerShow [i].type == 1) {
						myStyle.normal.background = ta [0];
					} else if (tickerShow [i].type == 2) {
						myStyle.normal.background = ta [1];
					} else if (tickerShow [i].type == 3) {
						myStyle.normal.background = ta [2];
					} else if (tickerShow [i].type == 7) {
						myStyle.normal.background = ta [3];
					} else if (tickerShow [i].type == 8) {
						myStyle.normal.background = ta [4];
					}
					GUI.Label (new Rect (0, vert, iFontSize, iFontSize), string.Empty, myStyle);
					myStyleTicker.alignment = TextAnchor.MiddleLeft;
					GUI.Label (new Rect (iFontSize, vert, (width - iFontSize), iFontSize), string.Empty + tickerShow [i].info, myStyleTicker);
				} else {
					myStyleTicker.alignment = TextAnchor.MiddleRight;
					GUI.Label (new Rect (0, vert, width - iFontSize, iFontSize), tickerShow [i].info + string.Empty, myStyleTicker);
					if (tickerShow [i].type == 0) {
						myStyle.normal.background = tm [tickerShow [i].action];
					} else if (tickerShow [i].type == 1) {
						myStyle.normal.background = ta [0];
					} else if (tickerShow [i].type == 2) {
						myStyle.normal.background = ta [1];
					} else if (tickerShow [i].type == 3) {
						myStyle.normal.background = ta [2];
					} else if (tickerShow [i].type == 7) {
						myStyle.normal.background = ta [3];
					} else if (tickerShow [i].type == 8) {
						myStyle.normal.background = ta [4];
					}
					GUI.Label (new Rect (width - iFontSize, vert, iFontSize, iFontSize), string.Empty, myStyle);
				}
				vert += iFontSize * 1.1f;
			}
			GUI.EndScrollView ();
			myStyle.normal.background = imgVerlauf;
			GUI.Label (new Rect (0, height - 1.5f * iFontSize, width, iFontSize * 0.5f), string.Empty, myStyle);
			// The exit button shows label 24 when hz is 6 and label 99 otherwise.
			string btnLabel = Data.btnLabel [99, language];
			if (hz == 6)
				btnLabel = Data.btnLabel [24, language];
			if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), btnLabel, myStyleBtn)) {
				// Leaving the match stops the Timer coroutine, hides field and builds the match
				// data for the paper before its words are picked.
				StopCoroutine (coroutine);
				field.SetActive (false);


				tickerImg = 0;

				CreateMatchData ();

				// terminIndex is set from the entry's stadion field; screen 6 overwrites it
				// whenever it finds the fixture.
				terminIndex = stat.listStatInfo [sptPara - 1] [curMatch [2]].stadion;
				int gameResult = 1;
				int goalt1 = stat.listStatInfo [sptPara - 1] [curMatch [2]].tor1;
				int goalt2 = stat.listStatInfo [sptPara - 1] [curMatch [2]].tor2;
				// Random.Range with int arguments excludes the upper bound, so both picks are 0, 1
				// or 2 and select one of three word variants.
				int randNr1 = UnityEngine.Random.Range (0, 3);
				int randNr2 = UnityEngine.Random.Range (0, 3);
				int difResult = Mathf.Abs (goalt1 - goalt2);
				Debug.Log ("dif adjektiv = " + difResult);
				// gameResult is 0 when team 1 wins, 2 when it loses and 1 on a draw. The adjective
				// follows the goal margin: a margin of 1 takes paperA[0, …], exactly 2 takes label
				// 76, and 3 or more takes paperA[2, …]. A draw uses paperV[1] and paperA[1].
				// Example: 4:1 has margin 3 and uses paperA[2, randNr2].
				if (goalt1 > goalt2) {
					gameResult = 0;
					verb = Data.paperV [0, randNr1, language];
					if (difResult < 2) {
						adjektiv = Data.paperA [0, randNr2, language];
					} else if (difResult == 2) {
						adjektiv = Data.btnLabel [76, language];
					} else if (difResult > 2) {
						adjektiv = Data.paperA [2, randNr2, language];
					}
				} else if (goalt1 < goalt2) {
					gameResult = 2;
					verb = Data.paperV [2, randNr1, language];
					if (difResult < 2) {
						adjektiv = Data.paperA [0, randNr2, language];
					} else if (difResult == 2) {
						adjektiv = Data.btnLabel [76, language];
					} else if (difResult > 2) {
						adjektiv = Data.paperA [2, randNr2, language];
					}
				} else {
					verb = Data.paperV [1, randNr1, language];
					adjektiv = Data.paperA [1, randNr2, language];
				}
				int pow1 = stat.listStatInfo [sptPara - 1] [curMatch [2]].power1;
				int pow2 = stat.listStatInfo [sptPara - 1] [curMatch [2]].power2;
				// When curTeam played, gameResult is flipped for the away side, so 0 means curTeam
				// won. A 1:3 with curTeam as curMatch[1] gives 2, which is flipped to 0.
				if (curMatch [0] == curTeam || curMatch [1] == curTeam) {
					if (curMatch [1] == curTeam) {
						if (gameResult == 0) {
							gameResult = 2;
						} else if (gameResult == 2) {
							gameResult = 0;
						}
					}
					// The quote depends on sptPara. 1 and 2 use paperCoach1 by result; 3 checks
					// whether curTeam sits in Data.final[8..15], the slots the final-round screen
					// draws in its last block; 4 and 5 use paperCoach2 rows 2 and 3 for a win or a
					// loss; 6 uses rows 7, 6 or 5 for places 1–3 in Data.olymp and row 4
					// otherwise.
					if (sptPara == 1) {
						coachVerb = "\n" + Data.btnLabel [78, language] + " " + Data.curCoach + " " + Data.paperCoach1 [0, gameResult, language] + "\n";
					}
					else if (sptPara == 2) {
						coachVerb = "\n" + Data.btnLabel [78, language] + " " + Data.curCoach + " " + Data.paperCoach1 [1, gameResult, language] + "\n";
					}
					else if (sptPara == 3) {
						// exFin becomes 1 at the first final slot that holds curTeam and stays −1
						// when none does.
						int exFin = -1;
						for (int i = 8; i < 16; i++) {
							if (Data.final [i] == curTeam) {
								exFin = 1;
								break;
							}
						}
						if (exFin == 1)
							coachVerb = "\n" + Data.btnLabel [78, language] + " " + Data.curCoach + " " + Data.paperCoach2 [0, 0, language] + "\n";
						else
							coachVerb = "\n" + Data.btnLabel [78, language] + " " + Data.curCoach + " " + Data.paperCoach2 [0, 1, language] + "\n";
					}
					else if (sptPara == 4 && gameResult == 0)
						coachVerb = "\n" + Data.btnLabel [78, language] + " " + Data.curCoach + " " + Data.paperCoach2 [2, 0, language] + "\n";
					else if (sptPara == 4 && gameResult == 2)
						coachVerb = "\n" + Data.btnLabel [78, language] + " " + Data.curCoach + " " + Data.paperCoach2 [2, 1, language] + "\n";
					else if (sptPara == 5 && gameResult == 0)
						coachVerb = "\n" + Data.btnLabel [78, language] + " " + Data.curCoach + " " + Data.paperCoach2 [3, 0, language] + "\n";
					else if (sptPara == 5 && gameResult == 2)
						coachVerb = "\n" + Data.btnLabel [78, language] + " " + Data.curCoach + " " + Data.paperCoach2 [3, 1, language] + "\n";
					else if (sptPara == 6) {
						if (Data.olymp [0] == curTeam)
							coachVerb = "\n" + Data.btnLabel [78, language] + " " + Data.curCoach + " " + Data.paperCoach2 [7, 0, language] + "\n";
						else if (Data.olymp [1] == curTeam)
							coachVerb = "\n" + Data.btnLabel [78, language] + " " + Data.curCoach + " " + Data.paperCoach2 [6, 0, language] + "\n";
						else if (Data.olymp [2] == curTeam)
							coachVerb = "\n" + Data.btnLabel [78, language] + " " + Data.curCoach + " " + Data.paperCoach2 [5, 0, language] + "\n";
						else
							coachVerb = "\n" + Data.btnLabel [78, language] + " " + Data.curCoach + " " + Data.paperCoach2 [4, 0, language] + "\n";
					}
					// The second sentence uses the power of curTeam's side as the row of
					// Data.paperCoach: power2 when it played as curMatch[1], power1 otherwise.
					if (curMatch [1] == curTeam) {
						coachVerb += Data.curCoach+" "+Data.paperCoach [pow2, language] + "\n";
					} else {
						coachVerb += Data.curCoach+" "+Data.paperCoach [pow1, language] + "\n";
					}
				} else {
					// For a match without curTeam, the same tables are chosen from curMatch[0]'s
					// point of view under label 79, and only power1 is used.
					if (sptPara == 1) {
						coachVerb = "\n" + Data.btnLabel [79, language] + " " + Data.paperCoach1 [0, gameResult, language] + "\n";
					}
					else if (sptPara == 2) {
						coachVerb = "\n" + Data.btnLabel [79, language] + " " + Data.paperCoach1 [1, gameResult, language] + "\n";
					}
					else if (sptPara == 3) {
						int exFin = -1;
						
						for (int i = 8; i < 16; i++) {
							if (Data.final [i] == curMatch [0]) {
								exFin = 1;
								break;
							}
						}
						if (exFin == 1)
							coachVerb = "\n" + Data.btnLabel [79, language] + " " + Data.paperCoach2 [0, 0, language] + "\n";
						else
							coachVerb = "\n" + Data.btnLabel [79, language] + " " + Data.paperCoach2 [0, 1, language] + "\n";
					}
					else if (sptPara == 4 && gameResult == 0)
						coachVerb = "\n" + Data.btnLabel [79, language] + " " + Data.paperCoach2 [2, 0, language] + "\n";
					else if (sptPara == 4 && gameResult == 2)
						coachVerb = "\n" + Data.btnLabel [79, language] + " " + Data.paperCoach2 [2, 1, language] + "\n";
					else if (sptPara == 5 && gameResult == 0)
						coachVerb = "\n" + Data.btnLabel [79, language] + " " + Data.paperCoach2 [3, 0, language] + "\n";
					else if (sptPara == 5 && gameResult == 2)
						coachVerb = "\n" + Data.btnLabel [79, language] + " " + Data.paperCoach2 [3, 1, language] + "\n";
					else if (sptPara == 6) {
						if (Data.olymp [0] == curMatch [0])
							coachVerb = "\n" + Data.btnLabel [79, language] + " " + Data.paperCoach2 [7, 0, language] + "\n";
						else if (Data.olymp [1] == curMatch [0])
							coachVerb = "\n" + Data.btnLabel [79, language] + " " + Data.paperCoach2 [6, 0, language] + "\n";
						else if (Data.olymp [2] == curMatch [0])
							coachVerb = "\n" + Data.btnLabel [79, language] + " " + Data.paperCoach2 [5, 0, language] + "\n";
						else
							coachVerb = "\n" + Data.btnLabel [79, language] + " " + Data.paperCoach2 [4, 0, language] + "\n";
					}
					coachVerb += Data.btnLabel [96, language] + " " + Data.paperCoach [pow1, language] + "\n";
				}
					
				// When advActive is set outside emModus 2 and GetOpponents reports −1 as curTeam's
				// next opponent, the remaining rounds are calculated at once: SpieltagBerechnung
				// runs 6 − spt times, e.g. three times at spt 3. The count is fixed when the loop
				// starts and is not read from spt again.
				if (advActive && emModus!=2) {
					int[] oppMatch=team.GetOpponents (curTeam,spt);
					if (oppMatch[0] == -1 && spt < 6) {
						for (int i = spt; i < 6; i++) {
							calc.SpieltagBerechnung ();
						}
					}
				}
				smileyShow = false;
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;

				// The paper screen 6 follows. With music on, aClipAtmo[0] restarts on asAtmo;
				// otherwise the source is stopped.
				status = 6;
				if (music) {
					asAtmo.Stop ();
					asAtmo.clip = aClipAtmo [0];
					asAtmo.Play ();
				} else
					asAtmo.Stop ();

			}	
			// The trophy overlay appears once the final (day 6, its first match) has ended, and until
			// it is tapped. The sound plays once, because winSound is cleared.
			if (winShow && hz == 6 && sptPara == 6 && curMatch [2] == 0) {
				if (fx && winSound) {
					// startFinalCnt is set to the last index of startPosFinal together with the
					// sound, the way startPosCnt is reset on screen changes.
					startFinalCnt = startPosFinal.Length - 1;
					winSound = false;
					asFx2.clip = aClipFx[4];
					asFx2.Play();
				}
				// The trophy layers are imgHeight wide, 75 % of the height above the bottom
				// button, and centred horizontally. With heights 1920 and 140 and width 1080 that
				// is 1335 px at x = (1080 − 1335) / 2 ≈ −128. Their height is height − startPos
				// and their top is startFinalPos.
				float imgHeight = (height - iFontSize)*0.75f;
				float imgWidth = (width-imgHeight)*0.5f;
				myStyle.normal.background = imgWin [0];
				// Tapping the base layer clears winShow, which hides the whole overlay from the
				// next pass on.
				if(GUI.Button(new Rect (imgWidth, startFinalPos, imgHeight, height - startPos), string.Empty,myStyle)){
					winShow = false;
				}
				myStyle.normal.background = imgWin [1];
				oldColor = GUI.color;
				Color trikColor;
				// The middle layer takes the kit colour of emMaster's side: trikot1 when emMaster
				// is curMatch[0], trikot2 otherwise.
				if (emMaster == curMatch [0]) {
					trikColor = stat.listStatInfo [sptPara - 1] [curMatch [2]].trikot1;
				} else {
					trikColor = stat.listStatInfo [sptPara - 1] [curMatch [2]].trikot2;
				}

				GUI.color = trikColor;
				GUI.Label (new Rect (imgWidth, startFinalPos, imgHeight, height - startPos), string.Empty, myStyle);

				GUI.color = oldColor;
				myStyle.normal.background = imgWin [2];
				GUI.Label (new Rect (imgWidth, startFinalPos, imgHeight, height - startPos), string.Empty, myStyle);
				GUI.Label (new Rect(0, startFinalPos + 2*iFontSize, width,iFontSize), Data.teamName [team.listTeam [emMaster].id, language]+" "+Data.btnLabel[38,language],styleTab1);
			}	
		} else if (status == 10) {
			// Screen 10 lists the results of list spt − 1 without scrolling, one row each,
			// starting one row below startPos.
			int vert = 0;
			GUI.Label (new Rect (width * 0f, startPos, width * 1, iFontSize), spt + ". " + Data.btnLabel [7, language], styleTab2);
			vert++;
			for (int i = 0; i < stat.listStatInfo [spt - 1].Count; i++) {
				GUI.Label (new Rect (width * 0, (startPos + vert * iFontSize), width * 0.4f, iFontSize), Data.teamName [team.listTeam [stat.listStatInfo [spt - 1] [i].team1].id, language], styleTab1);
				GUI.Label (new Rect (width * 0.4f, (startPos + vert * iFontSize), width * 0.2f, iFontSize), stat.listStatInfo [spt - 1] [i].tor1 + ":" + stat.listStatInfo [spt - 1] [i].tor2, styleTab2);
				GUI.Label (new Rect (width * 0.6f, (startPos + vert * iFontSize), width * 0.4f, iFontSize), Data.teamName [team.listTeam [stat.listStatInfo [spt - 1] [i].team2].id, language], styleTab1);
				vert++;
			}
			if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [21, language], myStyleBtn)) {
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 0;
			}
		} else if (status == 20) {
			myStyle.normal.background = imgLang [0];
			// The two flag buttons set language to 0 or 1. On the next pass every text uses it as
			// the column of Data.btnLabel.
			if (GUI.Button (new Rect (width * 0.03f, startPos + iFontSize * 0.2f, width * 0.1f, iFontSize * 0.6f), string.Empty, myStyle)) {
				language = 0;
			}
			myStyle.normal.background = imgLang [1];
			if (GUI.Button (new Rect (width * 0.15f, startPos + iFontSize * 0.2f, width * 0.1f, iFontSize * 0.6f), string.Empty, myStyle)) {
				language = 1;
			}
			// Each toggle keeps its state twice: in the flag (fx, atmo, music, vibra) and in the
			// label index btnFx, btnAtmo, btnMusic or btnVibra, which is 94 when off and 95 when
			// on. The index is also shown as the value text, so the two must always be changed
			// together.
			if (GUI.Button (new Rect (width * 0.03f, startPos + 1 * iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [41, language] + " " + Data.btnLabel [btnFx, language], myStyleBtn)) {
				if (btnFx == 94) {
					btnFx = 95;
					fx = true;
				} else {
					btnFx = 94;
					fx = false;
				}
			}
			if (GUI.Button (new Rect (width * 0.03f, startPos + 2 * iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [42, language] + " " + Data.btnLabel [btnAtmo, language], myStyleBtn)) {
				if (btnAtmo == 94) {
					btnAtmo = 95;
					atmo = true;
				} else {
					btnAtmo = 94;
					atmo = false;
				}
			}
			// Switching music on starts aClipAtmo[0] at once. Switching it off stops asAtmo, the
			// same source that plays the clip started at kick-off.
			if (GUI.Button (new Rect (width * 0.03f, startPos + 3 * iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [43, language] + " " + Data.btnLabel [btnMusic, language], myStyleBtn)) {
				if (btnMusic == 94) {
					btnMusic = 95;
					music = true;
					asAtmo.clip = aClipAtmo [0];
					asAtmo.Play ();
				} else {
					btnMusic = 94;
					music = false;
					asAtmo.Stop ();
				}
			}
			if (GUI.Button (new Rect (width * 0.03f, startPos + 4 * iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [28, language] + " " + Data.btnLabel [btnVibra, language], myStyleBtn)) {
				if (btnVibra == 94) {
					btnVibra = 95;
					vibra = true;
					// Turning vibration on also vibrates the device once through Handheld.Vibrate.
					Handheld.Vibrate ();
				} else {
					btnVibra = 94;
					vibra = false;
				}
			}
			// The button text shows the current aTimerSpeed entry followed by "s". With three
			// entries, index 2 wraps to 0 on the next tap.
			if (GUI.Button (new Rect (width * 0.03f, startPos + 5 * iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [89, language] + " " + aTimerSpeed [timerSpeedIndex] + "s", myStyleBtn)) {
				// Cycles through aTimerSpeed and wraps to the first entry after the last. The
				// chosen value becomes the ticker speed.
				if (timerSpeedIndex < (aTimerSpeed.Length - 1)) {
					timerSpeedIndex++;
				}
				else
					timerSpeedIndex = 0;
				timerSpeed=aTimerSpeed [timerSpeedIndex];
			}
			if (GUI.Button (new Rect (width * 0.03f, startPos + 7 * iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [44, language], myStyleBtn)) {
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 100;
			}
			if (GUI.Button (new Rect (width * 0.03f, startPos + 8 * iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [50, language], myStyleBtn)) {
				// If every entry of Data.privateList is empty, the own user id goes into slot 0
				// before editor 201 opens; a list with any entry is left as it is.
				bool allEmpty = true;
				for (int i = 0; i < Data.privateList.Length; i++) {
					if (Data.privateList [i] != string.Empty)
						allEmpty = false;
				}	
				if (allEmpty) {
					Data.privateList [0] = Data.userID;
				}
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 201;
			}
			// The name editor 310 is offered only when proVersion is set.
			if (proVersion) {
				if (GUI.Button (new Rect (width * 0.03f, startPos + 9 * iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [59, language], myStyleBtn)) {
					scrollPosition = Vector2.zero;
					startPosCnt = startPosSlide.Length - 1;
					status = 310;
				}
			}
			if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [0, language], myStyleBtn)) {
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 0;
			}
		} else if (status == 21) {
			// Screen 21 shows the user id, the coach name, the mode label chosen by emModus (with
			// the battle id for mode 3) and Data.punkte.
			GUI.Label (new Rect (0, startPos, width * 0.5f, iFontSize), Data.btnLabel [97, language] + ":", styleTab1);
			GUI.Label (new Rect (width * 0.5f, startPos, width * 0.5f, iFontSize), Data.userID, styleTab2);

			GUI.Label (new Rect (0, startPos + 1 * iFontSize, width * 0.5f, iFontSize), Data.btnLabel [69, language] + ":", styleTab1);
			GUI.Label (new Rect (width * 0.5f, startPos + 1 * iFontSize, width * 0.5f, iFontSize), Data.curCoach, styleTab2);

			GUI.Label (new Rect (0, startPos + 2 * iFontSize, width * 0.5f, iFontSize), "Mode:", styleTab1);
			if (emModus == 0) {
				GUI.Label (new Rect (width * 0.5f, startPos + 2 * iFontSize, width * 0.5f, iFontSize), Data.btnLabel [55, language], styleTab2);
			} else if (emModus == 1) {
				GUI.Label (new Rect (width * 0.5f, startPos + 2 * iFontSize, width * 0.5f, iFontSize), Data.btnLabel [56, language], styleTab2);
			} else if (emModus == 2) {
				GUI.Label (new Rect (width * 0.5f, startPos + 2 * iFontSize, width * 0.5f, iFontSize), Data.btnLabel [112, language], styleTab2);
			} else if (emModus == 3) {
				GUI.Label (new Rect (width * 0.5f, startPos + 2 * iFontSize, width * 0.5f, iFontSize), Data.btnLabel [57, language] + " " + Data.battleIDPara, styleTab2);
			}
			GUI.Label (new Rect (0, startPos + 3 * iFontSize, width * 0.5f, iFontSize), Data.btnLabel [83, language] + ":", styleTab1);
			GUI.Label (new Rect (width * 0.5f, startPos + 3 * iFontSize, width * 0.5f, iFontSize), Data.punkte + "", styleTab2);

			// The help button and the next button each open a web page whose path ends in de for
			// language 0 and in en for any other value.
			if (GUI.Button (new Rect (width * 0.03f, startPos + 5 * iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [90, language], myStyleBtn)) {
				string site = "en";
		        if (language == 0)
					site = "de";
				Application.OpenURL ("http://www.games-portal.example/games/rio16/help/" + site + "/");
			}
			if (GUI.Button (new Rect (width * 0.03f, startPos + 6 * iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [91, language], myStyleBtn)) {
				string site = "en";
		        if (language == 0)
					site = "de";
				Application.OpenURL ("http://www.games-portal.example/games/android/" + site + "/");
			}
			if (GUI.Button (new Rect (width * 0.03f, startPos + 7 * iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [92, language], myStyleBtn)) {
				GetRate ();
			}
			// The share text holds the localized invitation with a store link, then the user id
			// and coach, and adds the battle id only when battleIDPara is not empty.
			if (GUI.Button (new Rect (width * 0.03f, startPos + 8 * iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [93, language], myStyleBtn)) {
				string msg = string.Empty;
				string site = "en";
		        if (language == 0)
					site = "de";
				msg += Data.btnLabel [116, language]+" https://play.google.com/store/apps/details?id=com.example.rio16&hl="+ site+ "\n";
				msg += Data.btnLabel [97, language] + ": " + Data.userID + "\n";
				msg += Data.btnLabel [51, language] + ": " + Data.curCoach + "\n";
				if (Data.battleIDPara != string.Empty)
					msg += "Battle ID: " + Data.battleIDPara + "\n";
				ShareText (msg);
			}
			if (GUI.Button (new Rect (width * 0.03f, startPos + 9 * iFontSize, width - 0.06f * width, iFontSize), "Highscore", myStyleBtn)) {
				GetHighScore ();
			}
			if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [0, language], myStyleBtn)) {
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 0;
			}
		} else if (status == 100) {
			// The new-game confirmation: label 47 goes back to settings 20, and label 46 calls
			// SetNewGame().
			myStyle.normal.background = stadion;
			GUI.Label (new Rect (0, startPos, width, width * 0.65f), string.Empty, myStyle);
			GUI.Label (new Rect (0, startPos + 6 * iFontSize, width, iFontSize), Data.btnLabel [45, language], styleTab1);
			if (GUI.Button (new Rect (width * 0.03f, startPos + 8 * iFontSize, width * 0.47f, iFontSize), Data.btnLabel [47, language], myStyleBtnSmall)) {
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 20;
			}	
			if (GUI.Button (new Rect (width * 0.51f, startPos + 8 * iFontSize, width * 0.47f, iFontSize), Data.btnLabel [46, language], myStyleBtnSmall)) {
				SetNewGame ();
			}	
		} else if (status == 200) {
			// platz is computed before iFontSize changes and keeps the old row height. This screen
			// then uses its own row height, (height − startPos) / 13.5 truncated to an int: with
			// 1920 and 100 that is 1820 / 13.5 ≈ 134.
			float platz = startPos + 0.2f * iFontSize;
			iFontSize = (int)((height - startPos) / 13.5f);
			// hs.inetState selects the view: 0 and −1 show a message label, 2 shows hs.errorTxt
			// and 1 shows the list. Each of these four views has a back button to screen 21.
			if (hs.inetState == 0) {
				GUI.Label (new Rect (0, platz, Screen.width, iFontSize), Data.btnLabel [9, language], myStyleBtn);
				if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [0, language], myStyleBtn)) {
					scrollPosition = Vector2.zero;
					startPosCnt = startPosSlide.Length - 1;
					status = 21;
				}	
			} else if (hs.inetState == -1) {
				GUI.Label (new Rect (0, platz, Screen.width, iFontSize), Data.btnLabel [10, language], myStyleBtn);
				if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [0, language], myStyleBtn)) {
					scrollPosition = Vector2.zero;
					startPosCnt = startPosSlide.Length - 1;
					status = 21;
				}	
			} else if (hs.inetState == 2) {
				GUI.Label (new Rect (0, platz, Screen.width, iFontSize), hs.errorTxt, styleTab1);
				if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [0, language], myStyleBtn)) {
					scrollPosition = Vector2.zero;
					startPosCnt = startPosSlide.Length - 1;
					status = 21;
				}	
			} else if (hs.inetState == 1) {
				if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [0, language], myStyleBtn)) {
					scrollPosition = Vector2.zero;
					startPosCnt = startPosSlide.Length - 1;
					status = 21;
				}	
				// Three tabs set hs.mode to 0, 1 or 2, which picks rows 0–9, 10–19 or 20–29 of
				// Data.aScore.
				if (GUI.Button (new Rect (width * 0f, platz + 0.2f * iFontSize, width * 1.0f / 3.0f, iFontSize), Data.btnLabel [11, language], myStyleBtnSmall)) {
					hs.mode = 0;
				}
				if (GUI.Button (new Rect (width * 1.0f / 3.0f, platz + 0.2f * iFontSize, width * 1.0f / 3.0f, iFontSize), Data.btnLabel [12, language], myStyleBtnSmall)) {
					hs.mode = 1;
				}
				if (GUI.Button (new Rect (width * 2.0f / 3.0f, platz + 0.2f * iFontSize, width * 1.0f / 3.0f, iFontSize), Data.btnLabel [61, language], myStyleBtnSmall)) {
					hs.mode = 2;
				}
				platz += iFontSize + 0.2f * iFontSize;
				int lauf;
				int counter = 0;
				if (hs.mode == 0) {
					for (lauf = 0; lauf < 10; lauf++) {
						// A row is skipped when column 0 is null or empty or column 1 is empty.
						// counter numbers and places only the shown rows, so gaps in the table
						// close up. Column 2, when set, is put before column 1 in the name cell,
						// and column 0 goes into the right-hand cell.
						if (Data.aScore [lauf, 0] != null && Data.aScore [lauf, 0] != string.Empty && Data.aScore [lauf, 1] != string.Empty) {
							string nr = (counter + 1) + ".";
							// Rows whose column 1 equals Data.userID switch myLabelStyle's text
							// colour to green; all others switch it to white.
							if (Data.aScore [lauf, 1] == Data.userID) {
								myLabelStyle.normal.textColor = Color.green;
							} else {
								myLabelStyle.normal.textColor = Color.white;
							}
							GUI.Label (new Rect (0, platz + counter * iFontSize, Screen.width * 0.1f, iFontSize), nr, styleTab2);
							if (Data.aScore [lauf, 2] != string.Empty) {
								GUI.Label (new Rect (Screen.width * 0.1f, platz + counter * iFontSize, Screen.width * 0.6f, iFontSize), Data.aScore [lauf, 2] + " " + Data.aScore [lauf, 1], styleTab1);
							} else {
								GUI.Label (new Rect (Screen.width * 0.1f, platz + counter * iFontSize, Screen.width * 0.6f, iFontSize), Data.aScore [lauf, 1], styleTab1);
							}
							GUI.Label (new Rect (Screen.width * 0.7f, platz + counter * iFontSize, Screen.width * 0.3f, iFontSize), Data.aScore [lauf, 0], styleTab2);
							counter++;
						}
					}
					// Below the list, mode 0 shows label 13 and the rank string of the HighScore
					// component on this GameObject.
					GUI.Label (new Rect (width * 0.03f, Screen.height - 2 * iFontSize -0.1f*iFontSize, width * 0.47f, iFontSize), Data.btnLabel [13, language], styleTab2);
					GUI.Label (new Rect (width * 0.5f, Screen.height - 2 * iFontSize -0.1f*iFontSize, width * 0.47f, iFontSize), GetComponent<HighScore>().rank, styleTab1);

				} else if (hs.mode == 1) {
					for (lauf = 10; lauf < 20; lauf++) {
						if (Data.aScore [lauf, 0] != null && Data.aScore [lauf, 0] != string.Empty && Data.aScore [lauf, 1] != string.Empty) {
							string nr = (counter + 1) + ".";
							if (Data.aScore [lauf, 1] == Data.userID) {
								myLabelStyle.normal.textColor = Color.green;
							} else {
								myLabelStyle.normal.textColor = Color.white;
							}
							GUI.Label (new Rect (0, platz + counter * iFontSize, Screen.width * 0.1f, iFontSize), nr, styleTab2);
							if (Data.aScore [lauf, 2] != string.Empty) {
								GUI.Label (new Rect (Screen.width * 0.1f, platz + counter * iFontSize, Screen.width * 0.6f, iFontSize), Data.aScore [lauf, 2] + " " + Data.aScore [lauf, 1], styleTab1);
							} else {
								GUI.Label (new Rect (Screen.width * 0.1f, platz + counter * iFontSize, Screen.width * 0.6f, iFontSize), Data.aScore [lauf, 1], styleTab1);
							}
							GUI.Label (new Rect (Screen.width * 0.7f, platz + counter * iFontSize, Screen.width * 0.3f, iFontSize), Data.aScore [lauf, 0], styleTab2);
							counter++;
						}
					}	
				} 
				else if (hs.mode == 2) {
					for (lauf = 20; lauf < 30; lauf++) {
						if (Data.aScore [lauf, 0] != null && Data.aScore [lauf, 0] != string.Empty && Data.aScore [lauf, 1] != string.Empty) {
							string nr = (counter + 1) + ".";
							if (Data.aScore [lauf, 1] == Data.userID) {
								myLabelStyle.normal.textColor = Color.green;
							} else {
								myLabelStyle.normal.textColor = Color.white;
							}
							GUI.Label (new Rect (0, platz + counter * iFontSize, Screen.width * 0.1f, iFontSize), nr, styleTab2);
							if (Data.aScore [lauf, 2] != string.Empty) {
								GUI.Label (new Rect (Screen.width * 0.1f, platz + counter * iFontSize, Screen.width * 0.5f, iFontSize), Data.aScore [lauf, 2] + " " + Data.aScore [lauf, 1], styleTab1);
							} else {
								GUI.Label (new Rect (Screen.width * 0.1f, platz + counter * iFontSize, Screen.width * 0.5f, iFontSize), Data.aScore [lauf, 1], styleTab1);
							}
							// Mode 2 has an extra narrow column with Data.aScore[lauf, 3], and its
							// name cell shrinks to half the width.
							GUI.Label (new Rect (Screen.width * 0.6f, platz + counter * iFontSize, Screen.width * 0.1f, iFontSize), Data.aScore [lauf, 3], styleTab2);
							GUI.Label (new Rect (Screen.width * 0.7f, platz + counter * iFontSize, Screen.width * 0.3f, iFontSize), Data.aScore [lauf, 0], styleTab1);
							counter++;
						}
					}	
				}
			}
		} else if (status == 201) {
			// Eleven equal rows fill the space between startPos and the bottom button, and the
			// division is integer, so with 1920, 100 and 140 each row is 1680 / 11 = 152 px. Rows
			// 0–9 edit Data.privateList and row 10 the battle id.
			float pf = (Screen.height - startPos - iFontSize) / 11;
			for (int lc = 0; lc < 11; lc++) {
				if (lc < 10) {
					Data.privateList [lc] = GUI.TextField (new Rect (0, startPos + lc * pf, Screen.width, pf), Data.privateList [lc], styleText1);
				} else {
					GUI.Label (new Rect (0, startPos + lc * pf, width * 0.5f, pf), "Battle ID:", styleTab2);
					Data.battleID = GUI.TextField (new Rect (width * 0.5f, startPos + lc * pf, width * 0.5f, pf), Data.battleID, styleText1);
				}
			}
			if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [0, language], myStyleBtn)) {
				// On back, the ten entries are joined with commas and stored under "PriList", and
				// the battle id is stored under "BattleID" in PlayerPrefs before settings 20
				// opens.
				string tmp = string.Empty;
				for (int i = 0; i < Data.privateList.Length; i++) {
					if (i == 0) {
						tmp += Data.privateList [i];
					} else {
						tmp += "," + Data.privateList [i];
					}
				}
				PlayerPrefs.SetString ("PriList", tmp);
				PlayerPrefs.SetString ("BattleID", Data.battleID);
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 20;
			}	
		} else if (status == 310) {
			GUI.Label (new Rect (width * 0, startPos, width * 0.6f, iFontSize), "Name", styleTab3);
			GUI.Label (new Rect (width * 0.6f, startPos, width * 0.3f, iFontSize), Data.btnLabel [98, language], styleTab4);
			GUI.Label (new Rect (width * 0.9f, startPos, width * 0.1f, iFontSize), Data.btnLabel [70, language], styleTab3);
			scrollStart = startPos + iFontSize;
			scrollHight = height - (startPos + 2 * iFontSize);
			// The content is 18 rows, one per editable player of curTeam.
			scrollPosition = GUI.BeginScrollView (new Rect (0, startPos + iFontSize, width, height - (startPos + 2 * iFontSize)), scrollPosition, new Rect (0, 0, width, iFontSize * 18), GUIStyle.none, GUIStyle.none);
			int lauf = 0;
			// Only curTeam's 18 players are editable, rows curTeam × 18 to curTeam × 18 + 17 of
			// Data.playerNameList, e.g. 36–53 for curTeam 2. Column 0 is the name and column 1 the
			// number as text, and the position label comes from Data.playerData[i, 0].
			for (int i = curTeam * 18; i < (curTeam * 18) + 18; i++) {
				Data.playerNameList [i, 0] = GUI.TextField (new Rect (0, (lauf * iFontSize), width * 0.6f, iFontSize), Data.playerNameList [i, 0], styleText1);
				Data.playerNameList [i, 1] = GUI.TextField (new Rect (width * 0.6f, (lauf * iFontSize), width * 0.3f, iFontSize), Data.playerNameList [i, 1], styleTab2);
				GUI.Label (new Rect (width * 0.9f, (lauf * iFontSize), width * 0.1f, iFontSize), Data.posName [Data.playerData [i, 0], language], styleTab1);
				lauf++;
			}	
			GUI.EndScrollView ();
			myStyle.normal.background = imgVerlauf;
			GUI.Label (new Rect (0, height - 1.5f * iFontSize, width, iFontSize * 0.5f), string.Empty, myStyle);	
			if (GUI.Button (new Rect (width * 0.03f, height - iFontSize, width - 0.06f * width, iFontSize), Data.btnLabel [0, language], myStyleBtn)) {
				string tmp = string.Empty;
				// Saves all 16 × 18 = 288 players as "name|number#" records. A number that does
				// not parse leaves the shirt number unchanged, and that kept number is saved.
				for (int i = 0; i < 288; i++) {
					Data.playerName [i] = Data.playerNameList [i, 0];
					int parsedNr;
					if (int.TryParse (Data.playerNameList [i, 1], out parsedNr))
						Data.playerData [i, 1] = parsedNr;
					tmp += Data.playerNameList [i, 0] + "|" + Data.playerData [i, 1] + "#";

				}	
				// The whole table is stored in PlayerPrefs under "PlayerName" before the screen
				// returns to settings 20.
				PlayerPrefs.SetString ("PlayerName", tmp);
				scrollPosition = Vector2.zero;
				startPosCnt = startPosSlide.Length - 1;
				status = 20;
			}
		}
	}
}
