Topic styles for Topic Bot. Entries are numbered from 0 in each section; their text may not hold ";".
Codes: $c$$4$ colour, $c$$4$,$1$ colour on background, $b$ $/b$ bold, $u$ $/u$ underline.
[Topics]
[2on2]
0 = "$b$$c$$4$,$1$$hometeam$ $homescore$:$awayscore$ $awayteam$$/b$ -::- $wartype$ at $playtime$ -::- $u$$homeplayer1$ & $homeplayer2$$/u$ vs $u$$awayplayer1$ & $awayplayer2$$/u$ -::- Games: $firstscore1$ $firstscore2$ $firstscore3$ $firstscore4$";
1 = "$hometeam$ vs $awayteam$ - $c$$4$$b$$homescore$:$awayscore$$/b$ - $wartype$, $playtime$";
[/2on2]
[5on5]
0 = "$b$$c$$4$,$1$$hometeam$ $homescore$:$awayscore$ $awayteam$$/b$ -::- $wartype$ at $playtime$ -::- $u$$hometeam$$/u$: $homeplayer1$ ($firstscore1$) $homeplayer2$ ($firstscore2$) $homeplayer3$ ($firstscore3$) $homeplayer4$ ($firstscore4$) $homeplayer5$ ($firstscore5$) -::- $u$$awayteam$$/u$: $awayplayer1$ ($secondscore1$) $awayplayer2$ ($secondscore2$) $awayplayer3$ ($secondscore3$) $awayplayer4$ ($secondscore4$) $awayplayer5$ ($secondscore5$)";
1 = "$hometeam$ vs $awayteam$ - $c$$4$$b$$homescore$:$awayscore$$/b$ - $wartype$, $playtime$";
[/5on5]
[/Topics]
