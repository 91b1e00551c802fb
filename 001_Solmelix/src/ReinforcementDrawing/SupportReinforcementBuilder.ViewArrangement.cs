/*
 * Streams the girder, rail, bend, anchor and lap views as one element sequence, each mirrored with
 * MirrorY(0d) and shifted so the views sit side by side. The rail, bend and lap views move left by
 * the top web width plus 1300, and the bend and anchor views move down by the larger of the two
 * heights plus slab thickness plus 100.
 */
using System;
using System.Collections.Generic;
using Solmelix.STA.Reinforcement;

namespace ReinforcementDrawing
{
    internal partial class SupportReinforcementBuilder
    {
        internal IEnumerable<Element> CreateHookElements()
        {
            foreach (var e in CreateGirderElements().MirrorY(0d))
            {
                yield return e;
            }

            foreach (var e in CreateRailElements().MoveX(-GetSection().StegbreiteOben - 1300d).MirrorY(0d))
            {
                yield return e;
            }

            foreach (var e in CreateBendElements().MoveX(-GetSection().StegbreiteOben - 1300d).MirrorY(0d)
                .MoveY(-Math.Max(GetSection().HoeheUnterzug, GetSection().Systemhoehe) - GetSection().DickePlatteAuflager - 100d))
            {
                yield return e;
            }

            foreach (var e in CreateAnchorElements().MoveX(500d).MirrorY(0d)
                .MoveY(-Math.Max(GetSection().HoeheUnterzug, GetSection().Systemhoehe) - GetSection().DickePlatteAuflager - 100d))
            {
                yield return e;
            }

            // The lap view's offset uses the largest untransformed Y in freshly built bend and
            // anchor elements, plus the same downward shift and a 75 gap; for example, anchor top
            // 1837.5, heights 800 and 600 and slab 200 give 1837.5 + 1100 + 75 = 3012.5, if no
            // bend point is higher.
            var max = 0d;
            foreach (var p in CreateBendElements()) { foreach (var l in p) { max = Math.Max(max, l.Y); } }
            foreach (var p in CreateAnchorElements()) { foreach (var l in p) { max = Math.Max(max, l.Y); } }
            max += Math.Max(GetSection().HoeheUnterzug, GetSection().Systemhoehe)
                   + GetSection().DickePlatteAuflager + 100 + 75;

            foreach (var e in CreateLapElements().MoveX(-GetSection().StegbreiteOben - 1300d).MirrorY(0d).MoveY(-max))
            {
                yield return e;
            }
        }
    }
}
