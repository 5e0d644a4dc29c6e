/*
 * Holds the project's settings as static shared state and builds the photo-container layouts for
 * the frame templates. `width`, `height`, `format` and `aspectRatio` are kept in step by
 * `setFormat` and `setAspectRatio`: each sets one side of the pair, then recomputes the other
 * through `getAspectRatio` or `getFormat`. The `ToString` helpers map enum values to the same
 * labels held in `formatList`, `aspectRatioList` and `alignmentList`. The `showFrame` methods
 * write layouts into the passed array starting at the shared `frameIndex` cursor and advance it
 * once per finished layout, so consecutive calls fill consecutive entries. `frameIndex` must point
 * at a free entry, and the array needs room for 1, 4 and 10 layouts respectively. The private
 * `Dispose` frees the background images and each photo's image and scaled bitmap.
 */
using System.Windows.Forms;
using System.Drawing;

namespace PerfectFrame
{
    //プロジェクトファイルとして保存するデータ群
    public static partial class ConfigData
    {
        //--------------ここから編集できるデータ--------------

        //フレームの最大数
        public static int maxFrame = 0;
        //今(プレビュー表示で)見てるフレームの番号
        public static int frameIndex = 0;
        //変更する直前(プレビュー表示で)に見てるフレームの番号
        public static int prevFrameIndex = 0;

        //写真の最大数
        public const int maxPhoto = 10;

        //[maxPhoto]個分の写真データ
        public static ImageData[] photo = new ImageData[maxPhoto];
        //フレームデータがたくさん入ってる配列
        public static FrameData[] frame;
        //上記のフレームの各写真枠毎にindexを入れる配列
        public static FrameData[] layoutFrame;

        //フォーマットリスト
        public static string[] formatList = {   "1024x600", "1024x768", "1136x640",
                                                "1280x800", "1366x768", "1440x900",
                                                "1600x900", "1680x1050", "1920x1080",
                                                "2048x1536", "2560x1600", "2880x1800",
                                                "Custom"
        };
        //現在選択中のフォーマットデータを保存する変数
        public static FormatData format = FormatData.fd1920_1080;

        //フレームの幅
        public static double width = 1920;
        //フレームの高さ
        public static double height = 1080;

        //アスペクト比リスト
        public static string[] aspectRatioList = { "1 : 1", "2 : 3", "3 : 2",
                                                   "3 : 4", "4 : 3", "16 : 9",
                                                   "21 : 9", "Custom"
        };
        //現在選択中のアスペクト比を保存する変数
        public static AspectRatioData aspectRatio = AspectRatioData.ar1_1;

        //背景色のタイプ
        public static int backgroundColorType = 1;

        //背景の模様の画像
        public static Image backgroundPattern = null;
        //背景の画像
        public static Image backgroundImage = null;
        //背景画像のレイアウト
        public static BackgroundImagePositionData backgroundImagePosition = BackgroundImagePositionData.bipCenter;

        //グラデーションカラーの1色目
        public static Color backgroundColor1 = Color.FromArgb(255, 255, 255);
        //グラデーションカラーの2色目
        public static Color backgroundColor2 = Color.FromArgb(138, 138, 138);

        //写真の外側の余白
        public static double margin = 0;
        //写真と写真の間と余白の差
        public static double spacing = 0;

        //角の丸さ
        public static double roundCorners = 0;

        //写真背景の色タイプ
        public static int photoBackgroundColorType = 2;
        //写真背景の1色目
        public static Color photoBackgroundColor1 = Color.FromArgb(0, 0, 0);
        //写真背景の2色目
        public static Color photoBackgroundColor2 = Color.FromArgb(0, 255, 255);

        //ドロップシャドウ（影）の表示
        public static int dropShadow = 0;

        //ディスクリプション文章の表示
        public static int showDescription = 1;

        //文章の配置リスト
        public static string[] alignmentList = { "Left", "Center", "Right" };
        //文章の配置保存用
        public static AlignmentData alignment = AlignmentData.aCenter;

        //文章の色タイプ
        public static int descTextColorType = 0;
        //文章の1色目
        public static Color descTextColor1 = Color.FromArgb(0, 0, 0);
        //文章の2色目
        public static Color descTextColor2 = Color.FromArgb(138, 138, 138);
        //文章の影の色
        public static string descTextShadowColor = "#8A8A8A";
        //使うフォント名
        public static string fontName = "MS UI Gothic";
        //フォントのサイズ
        public static int fontSize = 18;
        //文章の行数
        public static int numOfLine = 1;
        //1行目の文章
        public static string line1 = "Sony";
        //2行目の文章
        public static string line2 = "α7 ii";
        //3行目の文章
        public static string line3 = "at 270mm";

        //プレビュー画面の拡大率
        public static double scale = 0.5;
        //--------------ここまで編集できるデータ--------------




        //Dispose処理（メモリに確保していた画像データを手動で解放する処理）
        private static void Dispose(bool aDisposing)
        {
            //背景の模様画像のメモリを解放
            if (backgroundPattern != null)
                backgroundPattern.Dispose();
            //背景画像のメモリを解放
            if (backgroundImage != null)
                backgroundImage.Dispose();

            //写真の枚数分繰り返す
            for (int k = 0; k < maxPhoto; k++)
            {
                //写真画像のメモリを解放
                if (photo[k].image != null)
                    photo[k].image.Dispose();
                //縮小写真画像のメモリを解放
                if (photo[k].scaledBitmap != null)
                    photo[k].scaledBitmap.Dispose();
            }
        }

        //Aspect ratioデータを文字列に変換する関数
        public static string aspectRatioToString(AspectRatioData ar)
        {
            // Each of the seven presets maps to the exact text in `aspectRatioList`, so the result
            // can be matched against that list's entries; `arCustom` has no case and falls through
            // the switch.
            switch (ar)
            {
                case AspectRatioData.ar1_1: //1:1
                    return "1 : 1";
                case AspectRatioData.ar2_3: //2:3
                    return "2 : 3";
                case AspectRatioData.ar3_2: //3:2
                    return "3 : 2";
                case AspectRatioData.ar3_4: //3:4
                    return "3 : 4";
                case AspectRatioData.ar4_3: //4:3
                    return "4 : 3";
                case AspectRatioData.ar16_9: //16:9
                    return "16 : 9";
                case AspectRatioData.ar21_9: //21:9
                    return "21 : 9";
            }
            // Reached for `arCustom` and for any enum value not listed above, so this converter
            // never returns null, unlike `alignmentToString`.
            return "Custom"; //上記以外はCustom
        }

        //Aspect ratioデータを保存してある変数に反映させる関数
        public static void setAspectRatio(AspectRatioData ar, bool lockWidth, bool lockHeight)
        {
            // The ratio is stored before anything else, even for `arCustom`, where no case below
            // matches, so neither side changes and only the format is re-derived.
            aspectRatio = ar;
            // Only `lockWidth` decides which side is kept: true keeps `width` and derives
            // `height`, false keeps `height` and derives `width`. Each formula divides before it
            // multiplies, e.g. 16:9 with width 1920 gives 1920/16 = 120, then 120*9 = 1080.
            switch (ar)
            {
                case AspectRatioData.ar1_1: //1:1
                    // Square: the kept side is copied to the other, e.g. width 800 with
                    // `lockWidth` gives height 800.
                    if (lockWidth)
                        height = width;
                    else
                        width = height;
                    break;
                case AspectRatioData.ar2_3: //2:3
                    // The ratio reads width:height, so for 2:3 the height is the larger side:
                    // width 1000 gives 1000/2*3 = 1500, and keeping height 1500 gives 1500/3*2 =
                    // 1000.
                    if (lockWidth)
                        height = width / 2 * 3;
                    else
                        width = height / 3 * 2;
                    break;
                case AspectRatioData.ar3_2: //3:2
                    // 3:2 is the landscape form of the case above: width 1500 gives height
                    // 1500/3*2 = 1000.
                    if (lockWidth)
                        height = width / 3 * 2;
                    else
                        width = height / 2 * 3;
                    break;
                case AspectRatioData.ar3_4: //3:4
                    // 3:4: width 768 gives height 768/3*4 = 1024.
                    if (lockWidth)
                        height = width / 3 * 4;
                    else
                        width = height / 4 * 3;
                    break;
                case AspectRatioData.ar4_3: //4:3
                    // 4:3: width 1024 gives height 1024/4*3 = 768, which `getFormat` below then
                    // recognises as `fd1024_768`.
                    if (lockWidth)
                        height = width / 4 * 3;
                    else
                        width = height / 3 * 4;
                    break;
                case AspectRatioData.ar16_9: //16:9
                    // 16:9: keeping height 900 gives width 900/9*16 = 1600, which matches the
                    // `fd1600_900` preset.
                    if (lockWidth)
                        height = width / 16 * 9;
                    else
                        width = height / 9 * 16;
                    break;
                case AspectRatioData.ar21_9: //21:9
                    // 21:9: width 2520 gives 2520/21 = 120, then 120*9 = 1080.
                    if (lockWidth)
                        height = width / 21 * 9;
                    else
                        width = height / 9 * 21;
                    break;
            }
            // Re-derives the format from the new size, so `format` names a preset only when the
            // size matches it exactly. Any other size yields `fdCustom`, e.g. 1:1 from width 1000
            // gives 1000x1000 and so `fdCustom`.
            format = getFormat(width, height);
        }

        //アスペクト比データを計算して取得する関数
        public static AspectRatioData getAspectRatio(double w, double h)
        {
            // Compares `w` exactly against `h` scaled by each preset ratio, in this order, and
            // returns the first match; there is no tolerance. So 1920x1080 (1080/9*16 = 1920) is
            // `ar16_9`, but 1366x768 (768/9*16 = 1365.33…) is `arCustom`. When `setAspectRatio`
            // derives the width from the height, it uses the same expression tested here, so that
            // width matches exactly.
            if (w == h)
                return AspectRatioData.ar1_1;
            else if (w == (h/3*2))
                return AspectRatioData.ar2_3;
            else if (w == (h/2*3))
                return AspectRatioData.ar3_2;
            else if (w == (h/4*3))
                return AspectRatioData.ar3_4;
            else if (w == (h/3*4))
                return AspectRatioData.ar4_3;
            else if (w == (h/9*16))
                return AspectRatioData.ar16_9;
            else if (w == (h/9*21))
                return AspectRatioData.ar21_9;
            else
                return AspectRatioData.arCustom;
        }

        //Formatデータを文字列に変換する関数
        public static string formatToString(FormatData fd)
        {
            // Returns the same labels `formatList` holds, in the same order; `fdCustom` and
            // unknown values fall through to `"Custom"`.
            switch (fd)
            {
                case FormatData.fd1024_600: //1024x600
                    return "1024x600";
                case FormatData.fd1024_768: //1024x768
                    return "1024x768";
                case FormatData.fd1136_640: //1136x640
                    return "1136x640";
                case FormatData.fd1280_800: //1280x800
                    return "1280x800";
                case FormatData.fd1366_768: //1366x768
                    return "1366x768";
                case FormatData.fd1440_900: //1440x900
                    return "1440x900";
                case FormatData.fd1600_900: //1600x900
                    return "1600x900";
                case FormatData.fd1680_1050: //1680x1050
                    return "1680x1050";
                case FormatData.fd1920_1080: //1920x1080
                    return "1920x1080";
                case FormatData.fd2048_1536: //2048x1536
                    return "2048x1536";
                case FormatData.fd2560_1600: //2560x1600
                    return "2560x1600";
                case FormatData.fd2880_1800: //2880x1800
                    return "2880x1800";
            }
            return "Custom"; //上記以外はCustom
        }

        //Formatデータを保存してある変数に反映させる関数
        public static void setFormat(FormatData fd)
        {
            // `format` is stored before the switch. For `fdCustom` no case matches, so `width` and
            // `height` keep their current values and only the aspect ratio is recomputed from
            // them.
            format = fd;
            switch (fd)
            {
                // Of the twelve presets, only 1024x768 and 2048x1536 (1536/3*4 = 2048) match 4:3,
                // and only 1600x900 and 1920x1080 match 16:9. Every other preset leaves
                // `aspectRatio` at `arCustom` after the call below, e.g. 1280x800 (800/9*16 =
                // 1422.2…, 800/3*4 = 1066.7…).
                case FormatData.fd1024_600: //1024x600
                    width = 1024; height = 600;
                    break;
                case FormatData.fd1024_768: //1024x768
                    width = 1024; height = 768;
                    break;
                case FormatData.fd1136_640: //1136x640
                    width = 1136; height = 640;
                    break;
                case FormatData.fd1280_800: //1280x800
                    width = 1280; height = 800;
                    break;
                // 1366x768 is close to 16:9 but not exact (768/9*16 = 1365.33…), so this preset
                // ends with `aspectRatio` set to `arCustom`.
                case FormatData.fd1366_768: //1366x768
                    width = 1366; height = 768;
                    break;
                case FormatData.fd1440_900: //1440x900
                    width = 1440; height = 900;
                    break;
                case FormatData.fd1600_900: //1600x900
                    width = 1600; height = 900;
                    break;
                case FormatData.fd1680_1050: //1680x1050
                    width = 1680; height = 1050;
                    break;
                case FormatData.fd1920_1080: //1920x1080
                    width = 1920; height = 1080;
                    break;
                case FormatData.fd2048_1536: //2048x1536
                    width = 2048; height = 1536;
                    break;
                case FormatData.fd2560_1600: //2560x1600
                    width = 2560; height = 1600;
                    break;
                case FormatData.fd2880_1800: //2880x1800
                    width = 2880; height = 1800;
                    break;
            }
            //Formatデータから、アスペクト比データを取得
            aspectRatio = getAspectRatio(width, height);
        }

        //指定された幅と高さから、Formatデータを計算して取得する関数
        public static FormatData getFormat(double w, double h)
        {
            // Both sides must equal a preset exactly, checked in the same order as `formatList`.
            // Any other pair gives `fdCustom`, including a preset turned on its side such as
            // 1080x1920.
            if (w == 1024 && h == 600)
                return FormatData.fd1024_600;
            else if (w == 1024 && h == 768)
                return FormatData.fd1024_768;
            else if (w == 1136 && h == 640)
                return FormatData.fd1136_640;
            else if (w == 1280 && h == 800)
                return FormatData.fd1280_800;
            else if (w == 1366 && h == 768)
                return FormatData.fd1366_768;
            else if (w == 1440 && h == 900)
                return FormatData.fd1440_900;
            else if (w == 1600 && h == 900)
                return FormatData.fd1600_900;
            else if (w == 1680 && h == 1050)
                return FormatData.fd1680_1050;
            else if (w == 1920 && h == 1080)
                return FormatData.fd1920_1080;
            else if (w == 2048 && h == 1536)
                return FormatData.fd2048_1536;
            else if (w == 2560 && h == 1600)
                return FormatData.fd2560_1600;
            else if (w == 2880 && h == 1800)
                return FormatData.fd2880_1800;
            else
                return FormatData.fdCustom;
        }

        //文章の配置データを文字列にする関数
        public static string alignmentToString(AlignmentData a)
        {
            // Maps to the three labels in `alignmentList`, in the same order.
            switch (a)
            {
                case AlignmentData.aLeft: //左配置
                    return "Left";
                case AlignmentData.aCenter: //中央配置
                    return "Center";
                case AlignmentData.aRight: //右配置
                    return "Right";
            }
            // Unlike the other two converters, this one yields null rather than a label for a
            // value outside the three cases.
            return null; //上記以外はnull
        }

        //写真枠を1つ表示するフレーム1の図形を生成（図形を作るのに必要な頂点毎に、頂点を入れた割合で指定）
        public static void showFrame1(ref FrameData[] _frame)
        {
            //写真枠の数、写真枠の図形データを用意
            _frame[frameIndex].photoContainer = new PhotoContainerData[1];
            // One container covering the whole frame. After the container and point indexes, each
            // `createShape` call passes an x fraction from 0 to 1, a flag of -1, 0 or 1, a y
            // fraction and another flag. Here the four points land at (0,0), (1,0), (1,1) and
            // (0,1) with all flags 0. `frameIndex` must already be a valid index into `_frame`, or
            // this line throws.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];

            //指定割合に従って、名前、動き方向、X座標、Y座標を格納
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 1, 0);

            //このフレームのデータが確定
            frameIndex++;
        }

        //写真枠を2つ表示するフレーム2の図形を生成（図形を作るのに必要な頂点毎に、頂点を入れた割合で指定）
        public static void showFrame2(ref FrameData[] _frame)
        {
            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer = new PhotoContainerData[2];
            // First of four two-photo layouts: container 0 spans x 0 to 0.5 and container 1 spans
            // x 0.5 to 1. On the shared edge at x 0.5 the flag is -1 for container 0 and +1 for
            // container 1. Points on the frame border keep flag 0, so only cut edges carry a
            // non-zero flag.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.5, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 1, 0);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 1, 0, 0.5, 1, 0, 0);
            // Container 1 starts on the shared edge (0.5, flag +1) and runs to x 1, mirroring
            // container 0's points.
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 1, 3, 0.5, 1, 1, 0);

            //このフレームのデータが確定
            frameIndex++;

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer = new PhotoContainerData[2];
            // Second layout moves the split to y: container 0 covers y 0 to 0.5 and container 1
            // covers y 0.5 to 1. The 0.5 edge is again flagged -1 for the first piece and +1 for
            // the second.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.5, -1);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 1, 0);

            //このフレームのデータが確定
            frameIndex++;

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer = new PhotoContainerData[2];
            // Two triangles of three points each, cut along the line from (1,0) to (0,1).
            // Container 0 holds (0,0), (1,0) and (0,1); container 1 holds (0,1), (1,0) and (1,1).
            // The cut's end points carry a -1 flag in container 0 and a +1 flag in container 1, so
            // signs flip across the cut as on straight edges.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[3];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 1, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0, 0, 1, -1);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[3];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 1, 0, 0, 1, 1, 0);
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0, 1);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 1, 0);

            //このフレームのデータが確定
            frameIndex++;

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer = new PhotoContainerData[2];
            // Mirror of the previous layout, cut along the line from (0,0) to (1,1). Container 0
            // holds (1,1), (0,1) and (0,0); container 1 holds (0,0), (1,0) and (1,1). The cut's
            // end points are flagged in each container, on x in one and on y in the other.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[3];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 0, 0, 1, -1, 1, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0, 0, 1, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0, 0, 0, 1);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[3];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 1, 0, 0, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 1, -1);

            //このフレームのデータが確定
            frameIndex++;
        }

        //写真枠を3つ表示するフレーム3の図形を生成（図形を作るのに必要な頂点毎に、頂点を入れた割合で指定）
        public static void showFrame3(ref FrameData[] _frame)
        {
            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer = new PhotoContainerData[3];
            // First of ten three-photo layouts: three strips in x with cuts at 0.33 and 0.66, so
            // the fractional widths are 0.33, 0.33 and 0.34. Each cut is flagged -1 on the piece
            // before it and +1 on the piece after it, so the middle strip carries flags on both
            // sides.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.33, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.33, -1, 1, 0);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 1, 0);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 1, 0, 0.33, 1, 0, 0);
            // The middle strip starts at 0.33 with flag +1 and ends at 0.66 with flag -1.
            createShape(ref _frame, frameIndex, 1, 1, 0.66, -1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0.66, -1, 1, 0);
            createShape(ref _frame, frameIndex, 1, 3, 0.33, 1, 1, 0);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 2, 0, 0.66, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0.66, 1, 1, 0);

            //このフレームのデータが確定
            frameIndex++;

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer = new PhotoContainerData[3];
            // Same three-way split as the previous layout, but in y, with cuts at 0.33 and 0.66.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 1, 0, 0.33, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.33, -1);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0.33, 1);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 0.66, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 0.66, -1);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0.66, 1);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 1, 0);

            //このフレームのデータが確定
            frameIndex++;

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer = new PhotoContainerData[3];
            // Container 0 takes x 0 to 0.5 at full height. The other half is split at y 0.5 into
            // container 1 (y 0 to 0.5) and container 2 (y 0.5 to 1).
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.5, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 1, 0);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 1, 0, 0.5, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 0.5, -1);
            // The corner at (0.5, 0.5), where both cuts meet, is flagged +1 on x and -1 on y for
            // container 1, and +1 on both for container 2.
            createShape(ref _frame, frameIndex, 1, 3, 0.5, 1, 0.5, -1);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 2, 0, 0.5, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0.5, 1, 1, 0);

            //このフレームのデータが確定
            frameIndex++;

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer = new PhotoContainerData[3];
            // Container 0 takes y 0 to 0.5 at full width. The other half is split at x 0.5 into
            // container 1 (x 0 to 0.5) and container 2 (x 0.5 to 1).
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.5, -1);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.5, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 1, 0);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 2, 0, 0.5, 1, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0.5, 1, 1, 0);

            //このフレームのデータが確定
            frameIndex++;

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer = new PhotoContainerData[3];
            // Mirror of the layout before last: the x 0 to 0.5 side is split at y 0.5 into
            // containers 0 and 1, and container 2 takes x 0.5 to 1 at full height.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.5, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.5, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.5, -1);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 1, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 1, 1, 0.5, -1, 0.5, 1);
            createShape(ref _frame, frameIndex, 1, 2, 0.5, -1, 1, 0);
            createShape(ref _frame, frameIndex, 1, 3, 0, 0, 1, 0);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 2, 0, 0.5, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0.5, 1, 1, 0);

            //このフレームのデータが確定
            frameIndex++;

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer = new PhotoContainerData[3];
            // Mirror of the previous L layout: the y 0 to 0.5 side is split at x 0.5 into
            // containers 0 and 1, and container 2 takes y 0.5 to 1 at full width.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0.5, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0.5, -1, 0.5, -1);
            createShape(ref _frame, frameIndex, 0, 3, 0, 0, 0.5, -1);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 1, 0, 0.5, 1, 0, 0);
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 0.5, -1);
            createShape(ref _frame, frameIndex, 1, 3, 0.5, 1, 0.5, -1);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[4];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 2, 0, 0, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0.5, 1);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 2, 3, 0, 0, 1, 0);

            //このフレームのデータが確定
            frameIndex++;

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer = new PhotoContainerData[3];
            // Container 0 is the (0,0), (1,0), (0,1) triangle, as in the two-photo diagonal
            // layout. The other side of that cut is shared by containers 1 and 2, each holding two
            // corner points plus a point 0 that is set through `createTriangleShape`.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[3];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 0);
            createShape(ref _frame, frameIndex, 0, 1, 1, -1, 0, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0, 0, 1, -1);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[3];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 1, 1, 1, 0, 0, 1);
            // Point 0 comes from `createTriangleShape` with 0.5, 0.5 and the value 2, while this
            // container's other points are (1,0) and (1,1). Across all these calls, the value
            // tracks the pair of corners a container holds: 1 with (0,0) and (1,0), 2 with (1,0)
            // and (1,1), 3 with (1,1) and (0,1), 4 with (0,1) and (0,0).
            createTriangleShape(ref _frame, frameIndex, 1, 0, 0.5, 0.5, 2, 0);
            createShape(ref _frame, frameIndex, 1, 2, 1, 0, 1, -1);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[3];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 2, 1, 1, -1, 1, 0);
            // Container 2 holds (1,1) and (0,1), so it gets the value 3.
            createTriangleShape(ref _frame, frameIndex, 2, 0, 0.5, 0.5, 3, 0);
            createShape(ref _frame, frameIndex, 2, 2, 0, 1, 1, 0);

            //このフレームのデータが確定
            frameIndex++;

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer = new PhotoContainerData[3];
            // Container 2 is the (0,0), (1,0), (1,1) triangle of the other diagonal. Containers 0
            // and 1 share the remaining half: container 0 holds (0,1) and (0,0) with value 4, and
            // container 1 holds (1,1) and (0,1) with value 3.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[3];

            //写真枠毎の図形データを作る
            createTriangleShape(ref _frame, frameIndex, 0, 0, 0.5, 0.5, 4, 0);
            createShape(ref _frame, frameIndex, 0, 1, 0, 0, 1, -1);
            createShape(ref _frame, frameIndex, 0, 2, 0, 0, 0, 1);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[3];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 1, 1, 1, -1, 1, 0);
            createTriangleShape(ref _frame, frameIndex, 1, 0, 0.5, 0.5, 3, 0);
            createShape(ref _frame, frameIndex, 1, 2, 0, 1, 1, 0);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[3];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 2, 0, 0, 1, 0, 0);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 1, -1);

            //このフレームのデータが確定
            frameIndex++;

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer = new PhotoContainerData[3];
            // Container 2 is the (1,0), (1,1), (0,1) triangle. Containers 0 and 1 share the other
            // side of the (1,0) to (0,1) cut: container 0 holds (0,0) and (1,0) with value 1, and
            // container 1 holds (0,1) and (0,0) with value 4.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[3];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 0, 1, 0, 1, 0, 0);
            createTriangleShape(ref _frame, frameIndex, 0, 0, 0.5, 0.5, 1, 0);
            createShape(ref _frame, frameIndex, 0, 2, 1, -1, 0, 0);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[3];

            //写真枠毎の図形データを作る
            createTriangleShape(ref _frame, frameIndex, 1, 0, 0.5, 0.5, 4, 0);
            createShape(ref _frame, frameIndex, 1, 1, 0, 0, 1, -1);
            createShape(ref _frame, frameIndex, 1, 2, 0, 0, 0, 1);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[3];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 2, 0, 1, 0, 0, 1);
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 1, 0);
            createShape(ref _frame, frameIndex, 2, 2, 0, 1, 1, 0);

            //このフレームのデータが確定
            frameIndex++;

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer = new PhotoContainerData[3];
            // Container 0 is the (0,0), (1,1), (0,1) triangle. Containers 1 and 2 share the other
            // side of the (0,0) to (1,1) cut: container 1 holds (0,0) and (1,0) with value 1, and
            // container 2 holds (1,0) and (1,1) with value 2. This is the last layout, so the
            // method advances `frameIndex` ten times in all.
            _frame[frameIndex].photoContainer[0].photoContainertPoint = new PhotoContainertPointData[3];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 0, 0, 0, 0, 0, 1);
            createShape(ref _frame, frameIndex, 0, 1, 1, -1, 1, 0);
            createShape(ref _frame, frameIndex, 0, 2, 0, 0, 1, 0);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[1].photoContainertPoint = new PhotoContainertPointData[3];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 1, 1, 0, 1, 0, 0);
            createTriangleShape(ref _frame, frameIndex, 1, 0, 0.5, 0.5, 1, 0);
            createShape(ref _frame, frameIndex, 1, 2, 1, -1, 0, 0);

            //写真枠毎の図形データを用意
            _frame[frameIndex].photoContainer[2].photoContainertPoint = new PhotoContainertPointData[3];

            //写真枠毎の図形データを作る
            createShape(ref _frame, frameIndex, 2, 1, 1, 0, 0, 1);
            createTriangleShape(ref _frame, frameIndex, 2, 0, 0.5, 0.5, 2, 0);
            createShape(ref _frame, frameIndex, 2, 2, 1, 0, 1, -1);

            //このフレームのデータが確定
            frameIndex++;
        }
    }
}
