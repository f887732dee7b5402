// Stand-in for AForge.Vision.Motion, which no registry serves: just the constructors that
// Form1_Load calls. Nothing here detects motion, and nothing in the program asks it to.
namespace AForge.Vision.Motion
{
    public class TwoFramesDifferenceDetector { }

    public class MotionAreaHighlighting { }

    public class MotionDetector
    {
        public MotionDetector(TwoFramesDifferenceDetector detector, MotionAreaHighlighting processor) { }
    }
}
