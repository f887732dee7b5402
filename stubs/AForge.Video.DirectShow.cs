// Stand-in for AForge.Video.DirectShow, which no registry serves: Windows' list of video input
// devices. It lists one stand-in camera, so that HasCamera lets btnStart_Click go on.
using System;
using System.Collections.Generic;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfoCollection : List<string>
    {
        public FilterInfoCollection(Guid category)
        {
            if (category == FilterCategory.VideoInputDevice)
                Add("stand-in camera");
        }
    }
}
