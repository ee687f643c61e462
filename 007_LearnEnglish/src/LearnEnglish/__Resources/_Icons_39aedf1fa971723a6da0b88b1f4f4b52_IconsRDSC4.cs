/*
 * Builds a vector icon as a new Path each time Build is called and returns it as an Android view.
 * The Path's geometry is a fixed set of ten filled figures emitted through a GeometryHelper
 * callback, and it is scaled uniformly to fit whatever box it gets. Build runs in four steps: it
 * creates a name scope, constructs the Path with its geometry and stretch mode, binds the fill and
 * both alignments to the control whose template hosts it, and attaches the scope to the Path
 * before returning it. No fields or static state are kept, so every call yields an independent
 * Path and scope.
 */
namespace LearnEnglish.__Resources
{
    /// <summary>
    /// The class has no fields and one method, so any instance can build as many independent icons
    /// as needed.
    /// </summary>
    internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC4
    {
        /// <summary>
        /// The Path is returned through the Android View return type, which relies on the Path
        /// being convertible to that platform type. The caller must place the result in a control
        /// template before its TemplatedParent bindings can resolve.
        /// </summary>
        public global::Android.Views.View Build()
        {
            // The scope is created before the Path but attached only after the bindings, on the
            // finished root. Nothing in this method registers a name in it, so its role is to give
            // the returned subtree its own lookup boundary.
            global::Windows.UI.Xaml.NameScope nameScope = new global::Windows.UI.Xaml.NameScope();
            // Stretch and Data are set in the object initializer, so the geometry is complete
            // before any binding is attached to the shape.
            var __codegen__SubType_4 = new global::Windows.UI.Xaml.Shapes.Path()
            {
                // Uniform scales the geometry by one factor so it fits the box while keeping its
                // aspect ratio. The points span about 0 to 25.72 across and 0 to 30 down, so a 60
                // by 60 box is limited by height to a factor of 2, giving a drawn width of about
                // 51.4 and about 8.6 units of spare width.
                Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
                /* _Data */ Data = global::Uno.Media.GeometryHelper.Build(c =>
                {
                    // The callback gets a context c and gives every figure the same shape of
                    // calls: BeginFigure at a start point, a chain of LineTo and BezierTo
                    // segments, then SetClosedState(true). Each BezierTo takes two control points
                    // followed by the end point, and every segment in this file passes the same
                    // true, false pair after them.
                    c.BeginFigure(new global::Windows.Foundation.Point(10.536518, 28.704235),
                        isFilled: true,
                        isClosed: false);
                    // The first figure is a small loop of eight cubic curves lying near x 10 to
                    // 12.9 and y 28.7 to 30. It starts at (10.536518, 28.704235).
                    c.BezierTo(new global::Windows.Foundation.Point(10.568893, 28.705452), new global::Windows.Foundation.Point(10.601705, 28.709936), new global::Windows.Foundation.Point(10.63458, 28.717937), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(11.23358, 28.862936), new global::Windows.Foundation.Point(11.85358, 28.969936), new global::Windows.Foundation.Point(12.47558, 29.034937), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(12.74158, 29.062937), new global::Windows.Foundation.Point(12.93458, 29.300936), new global::Windows.Foundation.Point(12.90758, 29.565937), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(12.88158, 29.813936), new global::Windows.Foundation.Point(12.67058, 29.998936), new global::Windows.Foundation.Point(12.42658, 29.998936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(12.40958, 29.998936), new global::Windows.Foundation.Point(12.39258, 29.997936), new global::Windows.Foundation.Point(12.37558, 29.996937), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(11.71058, 29.928936), new global::Windows.Foundation.Point(11.04758, 29.813936), new global::Windows.Foundation.Point(10.40558, 29.658936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(10.14658, 29.594936), new global::Windows.Foundation.Point(9.9865804, 29.333937), new global::Windows.Foundation.Point(10.049581, 29.073936), true, false);
                    // This last curve ends exactly at the figure's start point, which makes the
                    // loop meet itself without a gap.
                    c.BezierTo(new global::Windows.Foundation.Point(10.104705, 28.847312), new global::Windows.Foundation.Point(10.309893, 28.695718), new global::Windows.Foundation.Point(10.536518, 28.704235), true, false);
                    // Closing joins the last point back to the first. Because the curves already
                    // returned there, the closing edge has zero length.
                    c.SetClosedState(true);
                    // The second loop follows the same eight-curve pattern and spans about x 6.38
                    // to 9.22 and y 27.29 to 29.09. It is a separate figure, so it is filled on
                    // its own rather than joined to the first loop.
                    c.BeginFigure(new global::Windows.Foundation.Point(6.9364324, 27.292747),
                        isFilled: true,
                        isClosed: false);
                    c.BezierTo(new global::Windows.Foundation.Point(7.0144711, 27.294003), new global::Windows.Foundation.Point(7.0934553, 27.314374), new global::Windows.Foundation.Point(7.1665802, 27.355936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(7.7065802, 27.658937), new global::Windows.Foundation.Point(8.2735801, 27.927937), new global::Windows.Foundation.Point(8.8525803, 28.155936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(9.1015804, 28.253936), new global::Windows.Foundation.Point(9.2245803, 28.533937), new global::Windows.Foundation.Point(9.1255803, 28.782936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(9.0515802, 28.973936), new global::Windows.Foundation.Point(8.8685803, 29.089935), new global::Windows.Foundation.Point(8.6755805, 29.089935), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(8.6165805, 29.089935), new global::Windows.Foundation.Point(8.5575805, 29.078936), new global::Windows.Foundation.Point(8.4985805, 29.056936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(7.8775802, 28.812936), new global::Windows.Foundation.Point(7.2705803, 28.523936), new global::Windows.Foundation.Point(6.6915803, 28.197936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(6.4585805, 28.067936), new global::Windows.Foundation.Point(6.3765802, 27.772936), new global::Windows.Foundation.Point(6.5075803, 27.539936), true, false);
                    // The second loop also ends on its own start point (6.9364324, 27.292747).
                    c.BezierTo(new global::Windows.Foundation.Point(6.5976429, 27.379748), new global::Windows.Foundation.Point(6.7647486, 27.289988), new global::Windows.Foundation.Point(6.9364324, 27.292747), true, false);
                    c.SetClosedState(true);
                    // The third loop has the same pattern and spans about x 3.34 to 5.86 and y
                    // 24.93 to 27.19.
                    c.BeginFigure(new global::Windows.Foundation.Point(3.8815804, 24.937186),
                        isFilled: true,
                        isClosed: false);
                    c.BezierTo(new global::Windows.Foundation.Point(4.0053301, 24.939436), new global::Windows.Foundation.Point(4.1280804, 24.988935), new global::Windows.Foundation.Point(4.2205801, 25.084936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(4.6485806, 25.528936), new global::Windows.Foundation.Point(5.1165805, 25.945936), new global::Windows.Foundation.Point(5.6095805, 26.326936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(5.8215804, 26.489936), new global::Windows.Foundation.Point(5.8605804, 26.792936), new global::Windows.Foundation.Point(5.6975803, 27.004936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(5.6025801, 27.128936), new global::Windows.Foundation.Point(5.4595804, 27.193936), new global::Windows.Foundation.Point(5.3145804, 27.193936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(5.2115803, 27.193936), new global::Windows.Foundation.Point(5.1075802, 27.160936), new global::Windows.Foundation.Point(5.0195804, 27.092937), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(4.4885807, 26.683936), new global::Windows.Foundation.Point(3.9855804, 26.233936), new global::Windows.Foundation.Point(3.52458, 25.756936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(3.3385801, 25.563936), new global::Windows.Foundation.Point(3.3445807, 25.257936), new global::Windows.Foundation.Point(3.5365801, 25.072936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(3.6330795, 24.979937), new global::Windows.Foundation.Point(3.7578297, 24.934937), new global::Windows.Foundation.Point(3.8815804, 24.937186), true, false);
                    c.SetClosedState(true);
                    // The fourth loop spans about x 1.10 to 3.19 and y 21.78 to 24.41. It also
                    // closes exactly on its start point.
                    c.BeginFigure(new global::Windows.Foundation.Point(1.6752214, 21.783154),
                        isFilled: true,
                        isClosed: false);
                    c.BezierTo(new global::Windows.Foundation.Point(1.8465061, 21.790206), new global::Windows.Foundation.Point(2.0084553, 21.889249), new global::Windows.Foundation.Point(2.0895805, 22.054936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(2.3585806, 22.606936), new global::Windows.Foundation.Point(2.6775799, 23.143936), new global::Windows.Foundation.Point(3.0355806, 23.651937), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(3.18958, 23.869936), new global::Windows.Foundation.Point(3.1365805, 24.171936), new global::Windows.Foundation.Point(2.9185801, 24.325936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(2.8345804, 24.385936), new global::Windows.Foundation.Point(2.7365799, 24.413937), new global::Windows.Foundation.Point(2.6405802, 24.413937), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(2.4885807, 24.413937), new global::Windows.Foundation.Point(2.3395805, 24.342937), new global::Windows.Foundation.Point(2.2445803, 24.208936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(1.8575802, 23.658937), new global::Windows.Foundation.Point(1.5115805, 23.077936), new global::Windows.Foundation.Point(1.2195807, 22.479937), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(1.1025801, 22.239936), new global::Windows.Foundation.Point(1.20158, 21.949936), new global::Windows.Foundation.Point(1.4425802, 21.832936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(1.51758, 21.795749), new global::Windows.Foundation.Point(1.5973654, 21.779948), new global::Windows.Foundation.Point(1.6752214, 21.783154), true, false);
                    c.SetClosedState(true);
                    // The fifth loop spans about x 0.04 to 1.49 and y 18.09 to 20.95.
                    c.BeginFigure(new global::Windows.Foundation.Point(0.54861164, 18.09282),
                        isFilled: true,
                        isClosed: false);
                    c.BezierTo(new global::Windows.Foundation.Point(0.796525, 18.085221), new global::Windows.Foundation.Point(1.0075798, 18.269499), new global::Windows.Foundation.Point(1.0375805, 18.517936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(1.1115799, 19.127936), new global::Windows.Foundation.Point(1.2385807, 19.737936), new global::Windows.Foundation.Point(1.4155807, 20.329936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(1.4925804, 20.585936), new global::Windows.Foundation.Point(1.3465805, 20.855936), new global::Windows.Foundation.Point(1.09058, 20.931936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(1.0435801, 20.945936), new global::Windows.Foundation.Point(0.99758053, 20.951936), new global::Windows.Foundation.Point(0.95158005, 20.951936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(0.74357986, 20.951936), new global::Windows.Foundation.Point(0.55058002, 20.815936), new global::Windows.Foundation.Point(0.4885807, 20.606936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(0.29557991, 19.962936), new global::Windows.Foundation.Point(0.15758038, 19.298936), new global::Windows.Foundation.Point(0.076580048, 18.634936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(0.043580055, 18.370936), new global::Windows.Foundation.Point(0.23358059, 18.128936), new global::Windows.Foundation.Point(0.49857998, 18.096936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(0.5153923, 18.094686), new global::Windows.Foundation.Point(0.53208351, 18.093327), new global::Windows.Foundation.Point(0.54861164, 18.09282), true, false);
                    c.SetClosedState(true);
                    // The sixth loop spans about x 0 to 1.26 and y 14.24 to 17.13. One of its
                    // control points sits at x -0.0124, slightly left of zero.
                    c.BeginFigure(new global::Windows.Foundation.Point(0.7366581, 14.244477),
                        isFilled: true,
                        isClosed: false);
                    c.BezierTo(new global::Windows.Foundation.Point(0.76893997, 14.244952), new global::Windows.Foundation.Point(0.80170536, 14.248686), new global::Windows.Foundation.Point(0.83458042, 14.255936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(1.0955801, 14.312936), new global::Windows.Foundation.Point(1.2605801, 14.569936), new global::Windows.Foundation.Point(1.2045803, 14.830936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(1.0745802, 15.429936), new global::Windows.Foundation.Point(0.99458027, 16.047936), new global::Windows.Foundation.Point(0.96658039, 16.667936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(0.95458031, 16.926936), new global::Windows.Foundation.Point(0.74058056, 17.128936), new global::Windows.Foundation.Point(0.48358059, 17.128936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(0.47658062, 17.128936), new global::Windows.Foundation.Point(0.46858025, 17.128936), new global::Windows.Foundation.Point(0.46158028, 17.128936), true, false);
                    // This curve ends at (0.00057983398, 16.623936), the smallest x of any end
                    // point in the whole geometry.
                    c.BezierTo(new global::Windows.Foundation.Point(0.19458008, 17.116936), new global::Windows.Foundation.Point(-0.012419701, 16.890936), new global::Windows.Foundation.Point(0.00057983398, 16.623936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(0.029580116, 15.949936), new global::Windows.Foundation.Point(0.11758041, 15.277936), new global::Windows.Foundation.Point(0.25858021, 14.625936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(0.30845547, 14.397561), new global::Windows.Foundation.Point(0.51068974, 14.241155), new global::Windows.Foundation.Point(0.7366581, 14.244477), true, false);
                    c.SetClosedState(true);
                    // This figure mixes straight and curved segments. It starts with a horizontal
                    // edge at y 13.011936 that runs from x 13.40858 to 17.97258, about 4.56 long.
                    // It then drops 0.913 to y 13.924936 and runs back left.
                    c.BeginFigure(new global::Windows.Foundation.Point(13.40858, 13.011936),
                        isFilled: true,
                        isClosed: false);
                    c.LineTo(new global::Windows.Foundation.Point(17.97258, 13.011936), true, false);
                    c.LineTo(new global::Windows.Foundation.Point(17.97258, 13.924936), true, false);
                    c.LineTo(new global::Windows.Foundation.Point(14.20758, 13.924936), true, false);
                    c.LineTo(new global::Windows.Foundation.Point(13.97458, 16.549936), true, false);
                    c.LineTo(new global::Windows.Foundation.Point(14.06558, 16.549936), true, false);
                    // The curves from here sweep outward to x 18.43758 and down to y 21.386936,
                    // the lowest point of this figure, and then return left to (12.82958,
                    // 19.015936).
                    c.BezierTo(new global::Windows.Foundation.Point(14.46258, 16.084936), new global::Windows.Foundation.Point(15.03858, 15.852936), new global::Windows.Foundation.Point(15.79558, 15.852937), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(16.57458, 15.852936), new global::Windows.Foundation.Point(17.20858, 16.107936), new global::Windows.Foundation.Point(17.70058, 16.617936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(18.19158, 17.127936), new global::Windows.Foundation.Point(18.43758, 17.785936), new global::Windows.Foundation.Point(18.43758, 18.590936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(18.43758, 19.422936), new global::Windows.Foundation.Point(18.17258, 20.096936), new global::Windows.Foundation.Point(17.64358, 20.612936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(17.11458, 21.128936), new global::Windows.Foundation.Point(16.42658, 21.386936), new global::Windows.Foundation.Point(15.57958, 21.386936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(14.80458, 21.386936), new global::Windows.Foundation.Point(14.16358, 21.167936), new global::Windows.Foundation.Point(13.65758, 20.731936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(13.15058, 20.294936), new global::Windows.Foundation.Point(12.87458, 19.722936), new global::Windows.Foundation.Point(12.82958, 19.015936), true, false);
                    // This short straight edge, about 1.0 wide, links the outer run of curves to
                    // an inner run that traces back in the opposite direction. The filled region
                    // of the figure is the band between the two runs.
                    c.LineTo(new global::Windows.Foundation.Point(13.83358, 19.015936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(13.87858, 19.458936), new global::Windows.Foundation.Point(14.06258, 19.814936), new global::Windows.Foundation.Point(14.38658, 20.084936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(14.70958, 20.355936), new global::Windows.Foundation.Point(15.11058, 20.490936), new global::Windows.Foundation.Point(15.59158, 20.490936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(16.13858, 20.490936), new global::Windows.Foundation.Point(16.58058, 20.318936), new global::Windows.Foundation.Point(16.91458, 19.974936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(17.24958, 19.630936), new global::Windows.Foundation.Point(17.41658, 19.178936), new global::Windows.Foundation.Point(17.41658, 18.619936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(17.41658, 18.059936), new global::Windows.Foundation.Point(17.24958, 17.605936), new global::Windows.Foundation.Point(16.91458, 17.255936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(16.58058, 16.906936), new global::Windows.Foundation.Point(16.14458, 16.731936), new global::Windows.Foundation.Point(15.608581, 16.731936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(15.23758, 16.731936), new global::Windows.Foundation.Point(14.90558, 16.811936), new global::Windows.Foundation.Point(14.61058, 16.971936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(14.31558, 17.132936), new global::Windows.Foundation.Point(14.08458, 17.358936), new global::Windows.Foundation.Point(13.91858, 17.649936), true, false);
                    // The last explicit point is (12.95958, 17.649936). No segment returns from it
                    // to the start (13.40858, 13.011936), so the SetClosedState call below
                    // supplies that edge. Its length is about 4.66, from dx 0.449 and dy 4.638.
                    c.LineTo(new global::Windows.Foundation.Point(12.95958, 17.649936), true, false);
                    c.SetClosedState(true);
                    // This figure uses straight edges only: seven LineTo segments and no curves.
                    c.BeginFigure(new global::Windows.Foundation.Point(9.4285805, 13.011936),
                        isFilled: true,
                        isClosed: false);
                    c.LineTo(new global::Windows.Foundation.Point(10.44258, 13.011936), true, false);
                    // The vertical edges at x 10.44258 and then 9.42258 form a stem about 1.02
                    // wide. It runs from y 13.011936 down to 21.193936, a height of about 8.18.
                    c.LineTo(new global::Windows.Foundation.Point(10.44258, 21.193936), true, false);
                    c.LineTo(new global::Windows.Foundation.Point(9.42258, 21.193936), true, false);
                    c.LineTo(new global::Windows.Foundation.Point(9.42258, 14.145936), true, false);
                    // From the stem the outline steps out to (7.2505803, 15.653936) and then up to
                    // (7.2505803, 14.576936). It stops there without returning to its start point.
                    c.LineTo(new global::Windows.Foundation.Point(9.3315804, 14.145936), true, false);
                    c.LineTo(new global::Windows.Foundation.Point(7.2505803, 15.653936), true, false);
                    c.LineTo(new global::Windows.Foundation.Point(7.2505803, 14.576936), true, false);
                    // Closing adds the slanted edge from (7.2505803, 14.576936) back to
                    // (9.4285805, 13.011936). That edge has dx 2.178 and dy 1.565, about 2.68
                    // long.
                    c.SetClosedState(true);
                    // The seventh curved loop spans about x 0.75 to 2.46 and y 11.10 to 13.36.
                    // Like the other loops, it ends on its start point.
                    c.BeginFigure(new global::Windows.Foundation.Point(1.9060812, 11.10053),
                        isFilled: true,
                        isClosed: false);
                    c.BezierTo(new global::Windows.Foundation.Point(1.9840412, 11.100878), new global::Windows.Foundation.Point(2.0631428, 11.120311), new global::Windows.Foundation.Point(2.1365805, 11.160936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(2.3715801, 11.287936), new global::Windows.Foundation.Point(2.4575806, 11.581936), new global::Windows.Foundation.Point(2.3285799, 11.816936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(2.10958, 12.219936), new global::Windows.Foundation.Point(1.9125805, 12.636936), new global::Windows.Foundation.Point(1.7435799, 13.057936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(1.6685801, 13.247936), new global::Windows.Foundation.Point(1.4865799, 13.362936), new global::Windows.Foundation.Point(1.2945805, 13.362936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(1.23458, 13.362936), new global::Windows.Foundation.Point(1.1745806, 13.351936), new global::Windows.Foundation.Point(1.1155806, 13.328936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(0.86658001, 13.229936), new global::Windows.Foundation.Point(0.74658012, 12.948936), new global::Windows.Foundation.Point(0.8455801, 12.700936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(1.0275803, 12.242936), new global::Windows.Foundation.Point(1.24158, 11.788936), new global::Windows.Foundation.Point(1.4805803, 11.352937), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(1.5685806, 11.191374), new global::Windows.Foundation.Point(1.7345686, 11.099764), new global::Windows.Foundation.Point(1.9060812, 11.10053), true, false);
                    c.SetClosedState(true);
                    // This is the largest figure. It starts at (14.989424, 4.7683716E-06), a y
                    // just above zero, so the top of the whole geometry sits effectively at 0.
                    c.BeginFigure(new global::Windows.Foundation.Point(14.989424, 4.7683716E-06),
                        isFilled: true,
                        isClosed: false);
                    c.BezierTo(new global::Windows.Foundation.Point(15.144815, 0.00071716309), new global::Windows.Foundation.Point(15.29708, 0.07618618), new global::Windows.Foundation.Point(15.38958, 0.21493626), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(15.53758, 0.43693638), new global::Windows.Foundation.Point(15.47758, 0.73793602), new global::Windows.Foundation.Point(15.25558, 0.88693619), true, false);
                    // The two straight segments here lead from the top pointed edge to the start
                    // of the outer arc at (12.65858, 3.4159365).
                    c.LineTo(new global::Windows.Foundation.Point(11.46158, 3.4159365), true, false);
                    c.LineTo(new global::Windows.Foundation.Point(12.65858, 3.4159365), true, false);
                    // The outer arc reaches x 25.71758 at y 16.785936, the widest point of all the
                    // figures, and then curves down to (14.10258, 29.996937) near the bottom.
                    c.BezierTo(new global::Windows.Foundation.Point(19.859581, 3.4159365), new global::Windows.Foundation.Point(25.71758, 9.4139361), new global::Windows.Foundation.Point(25.71758, 16.785936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(25.71758, 23.575936), new global::Windows.Foundation.Point(20.72358, 29.255936), new global::Windows.Foundation.Point(14.10258, 29.996937), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(14.08458, 29.998936), new global::Windows.Foundation.Point(14.06658, 29.998936), new global::Windows.Foundation.Point(14.04858, 29.998936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(13.80458, 29.998936), new global::Windows.Foundation.Point(13.59558, 29.816936), new global::Windows.Foundation.Point(13.56758, 29.569937), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(13.53758, 29.303936), new global::Windows.Foundation.Point(13.72958, 29.063936), new global::Windows.Foundation.Point(13.99458, 29.034937), true, false);
                    // The inner arc runs back up at x 24.74958, which makes the filled band at y
                    // 16.785936 about 0.968 thick (25.71758 - 24.74958).
                    c.BezierTo(new global::Windows.Foundation.Point(20.12658, 28.348936), new global::Windows.Foundation.Point(24.74958, 23.082936), new global::Windows.Foundation.Point(24.74958, 16.785936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(24.74958, 9.9469361), new global::Windows.Foundation.Point(19.32558, 4.3839359), new global::Windows.Foundation.Point(12.65858, 4.3839359), true, false);
                    // The two horizontal runs at y 3.4159365 and 4.3839359 are also 0.968 apart,
                    // so the band keeps that thickness where it meets the pointed part on the
                    // left.
                    c.LineTo(new global::Windows.Foundation.Point(11.46258, 4.3839359), true, false);
                    c.LineTo(new global::Windows.Foundation.Point(15.25558, 6.9129362), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(15.47758, 7.060936), new global::Windows.Foundation.Point(15.53758, 7.3609362), new global::Windows.Foundation.Point(15.38958, 7.5829363), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(15.29658, 7.7239361), new global::Windows.Foundation.Point(15.14258, 7.7989364), new global::Windows.Foundation.Point(14.98658, 7.7989364), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(14.89458, 7.7989364), new global::Windows.Foundation.Point(14.80158, 7.7719364), new global::Windows.Foundation.Point(14.71858, 7.717936), true, false);
                    // A run of short curves from here rounds the leftmost tip at (9.3805799,
                    // 3.8999357). That tip lies almost exactly midway between y 3.4159365 and
                    // 4.3839359, whose average is 3.8999362.
                    c.LineTo(new global::Windows.Foundation.Point(9.5955803, 4.3019361), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(9.5855803, 4.2949362), new global::Windows.Foundation.Point(9.5805802, 4.2829361), new global::Windows.Foundation.Point(9.5705805, 4.2749357), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(9.5295804, 4.2429361), new global::Windows.Foundation.Point(9.4955802, 4.204936), new global::Windows.Foundation.Point(9.4665806, 4.1609364), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(9.4555802, 4.1429358), new global::Windows.Foundation.Point(9.4425802, 4.1289358), new global::Windows.Foundation.Point(9.4325802, 4.1099358), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(9.4015803, 4.0459366), new global::Windows.Foundation.Point(9.3805804, 3.9759359), new global::Windows.Foundation.Point(9.3805799, 3.8999357), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(9.3805804, 3.8229361), new global::Windows.Foundation.Point(9.4015803, 3.7529364), new global::Windows.Foundation.Point(9.4325802, 3.6889362), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(9.4425802, 3.6709366), new global::Windows.Foundation.Point(9.4555802, 3.6569366), new global::Windows.Foundation.Point(9.4665806, 3.638936), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(9.4955802, 3.5949364), new global::Windows.Foundation.Point(9.5295804, 3.5569363), new global::Windows.Foundation.Point(9.5705805, 3.5239363), true, false);
                    c.BezierTo(new global::Windows.Foundation.Point(9.5805802, 3.5169363), new global::Windows.Foundation.Point(9.5855803, 3.5039358), new global::Windows.Foundation.Point(9.5955803, 3.4969358), true, false);
                    c.LineTo(new global::Windows.Foundation.Point(14.71858, 0.081935883), true, false);
                    // The final curve ends on the figure's exact start point, so the closing edge
                    // has zero length.
                    c.BezierTo(new global::Windows.Foundation.Point(14.80183, 0.026061058), new global::Windows.Foundation.Point(14.89619, -0.0004234314), new global::Windows.Foundation.Point(14.989424, 4.7683716E-06), true, false);
                    c.SetClosedState(true);
                     return;
                } )
            };
            // Bindings are attached once the geometry exists. The cast to BindableView is the type
            // these SetBinding calls go through, and a reference cast like this throws
            // InvalidCastException at run time if the object is not of that type.
            global::Windows.UI.Xaml.Shapes.Path __parentSubject_5 = __codegen__SubType_4; if(__parentSubject_5 != null) // Path
            {
                // This second name points at the same Path instance, so all three bindings target
                // the object that is returned at the end.
                var __codegen__SubType_0 = __parentSubject_5; // Path
                ((global::Uno.UI.Controls.BindableView)__codegen__SubType_0).SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding()
                {
                    // Fill follows the Foreground of the templated parent, so the icon takes its
                    // color from the control whose template contains it. Outside a template the
                    // binding finds no source and Fill keeps its default value.
                    Path = "Foreground",
                    RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                });
                ((global::Uno.UI.Controls.BindableView)__codegen__SubType_0).SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding()
                {
                    // The vertical alignment follows the parent's VerticalContentAlignment. It
                    // places the shape within any spare height, which a uniform scale leaves
                    // whenever the box is wider-limited than the geometry.
                    Path = "VerticalContentAlignment",
                    RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                });
                ((global::Uno.UI.Controls.BindableView)__codegen__SubType_0).SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding()
                {
                    // In the 60 by 60 example, width is the axis with spare room. With
                    // HorizontalContentAlignment set to Center, the 8.6 spare units split into
                    // about 4.3 on each side.
                    Path = "HorizontalContentAlignment",
                    RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
                });
            }
            // The Path is viewed as a DependencyObject because that is the type SetNameScope
            // accepts.
            Windows.UI.Xaml.DependencyObject __o = __parentSubject_5;
            if (__o != null)
            {
                // Attaching the scope to the root makes the Path the name-lookup boundary for
                // everything built in this call.
                Windows.UI.Xaml.NameScope.SetNameScope(__o, nameScope);
            }
            return __parentSubject_5;
        }
    }
}
