// Stand-in for the DigitalPersona fingerprint SDK (DPFP.*), a device library not served by the
// NuGet registry here. With no reader attached, StartCapture only waits: no sample is ever
// delivered, so enrolment and verification never complete, as the forms expect without a reader.
using System.Drawing;

namespace DPFP
{
    public class Sample { }

    public class FeatureSet { }

    public class Template
    {
        private byte[] data = new byte[0];

        public void DeSerialize(byte[] bytes) { data = bytes ?? new byte[0]; }

        public void Serialize(ref byte[] bytes) { bytes = (byte[])data.Clone(); }
    }
}

namespace DPFP.Capture
{
    public enum CaptureFeedback { None, Good }

    public interface EventHandler
    {
        void OnComplete(object Capture, string ReaderSerialNumber, DPFP.Sample Sample);
        void OnFingerGone(object Capture, string ReaderSerialNumber);
        void OnFingerTouch(object Capture, string ReaderSerialNumber);
        void OnReaderConnect(object Capture, string ReaderSerialNumber);
        void OnReaderDisconnect(object Capture, string ReaderSerialNumber);
        void OnSampleQuality(object Capture, string ReaderSerialNumber, CaptureFeedback CaptureFeedback);
    }

    public class Capture
    {
        public EventHandler EventHandler { get; set; }
        public bool Capturing { get; private set; }
        public void StartCapture() { Capturing = true; }
        public void StopCapture() { Capturing = false; }
    }

    public class SampleConversion
    {
        public void ConvertToPicture(DPFP.Sample sample, ref Bitmap bitmap) { bitmap = new Bitmap(1, 1); }
    }
}

namespace DPFP.Processing
{
    public enum DataPurpose { Unknown, Enrollment, Verification }

    public class FeatureExtraction
    {
        // No reader means no real sample: the feedback stays as given and no feature set is made.
        public void CreateFeatureSet(DPFP.Sample sample, DataPurpose purpose, ref DPFP.Capture.CaptureFeedback feedback, ref DPFP.FeatureSet features)
        {
            features = null;
        }
    }

    public class Enrollment
    {
        public enum Status { Unknown, Insufficient, Failed, Ready }

        public uint FeaturesNeeded { get; private set; } = 4;
        public Status TemplateStatus { get; private set; } = Status.Insufficient;
        public DPFP.Template Template { get; private set; }

        public void AddFeatures(DPFP.FeatureSet features) { }

        public void Clear()
        {
            FeaturesNeeded = 4;
            TemplateStatus = Status.Insufficient;
            Template = null;
        }
    }
}

namespace DPFP.Verification
{
    public class Verification
    {
        public class Result
        {
            public bool Verified { get; set; }
        }

        // Without a reader there is nothing to compare: a verification never succeeds.
        public void Verify(DPFP.FeatureSet features, DPFP.Template template, ref Result result)
        {
            result.Verified = false;
        }
    }
}

namespace DPFP.Gui
{
    public enum EventHandlerStatus { Success, Failure }
}

namespace DPFP.Gui.Verification { internal static class VerificationNamespace { } }
