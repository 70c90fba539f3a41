/*
 * Runs a fixed chain of image filters over one bitmap, for the left or the right page as
 * `parameter` selects (0 left, 1 right). The constructor keeps the filter settings and counts the
 * enabled steps once. `RunProcess` puts the source in `imgProc`, and `FilterAllProcess` then
 * replaces `imgProc` with each filter's output in a set order: rotation, deskew, level, crop,
 * brightness/contrast, sharpen, background removal, resize, conversion by pixel format, black
 * border removal and despeckle. Each counted step increments `prog` and writes a status string for
 * the chosen side only, so a caller can poll progress against `ProcessCount`. `parameter` must be
 * set before `RunProcess` is called.
 */
using System.Windows.Forms;
using System.Drawing;
using Process.Imaging;
using Process.Imaging.Filters;

namespace IxteRoEditorPro
{
    class FilterProcess
    {
        //処理クラス

        //////////////////////////////
        //変数宣言
        //////////////////////////////
        public FilterProperties pprop; //処理フィルタプロパティ

        /// <summary>
        /// Goes up by one for each counted step that runs. `RunProcess` never resets it, so
        /// repeated calls add up: two runs with two enabled steps leave it at 4.
        /// </summary>
        public int prog; //現在の処理数
        /// <summary>
        /// Selects which side's settings each step reads and which of the two status strings it
        /// writes.
        /// </summary>
        public int parameter; //パラメータ　0の時は左用

        /// <summary>
        /// Holds the name of the latest left-side step started; a right-side run leaves it
        /// unchanged.
        /// </summary>
        public string status_left;  //左用のステータス
        public string status_right; //右用のステータス

        /// <summary>
        /// The working image: it starts as the caller's bitmap and is reassigned to each filter's
        /// `Apply` result, so it always holds the newest stage.
        /// </summary>
        private Bitmap imgProc;  //処理用イメージ
        /// <summary>
        /// Counted once at construction, so later changes to the flags in `pprop` are not reflected
        /// in `ProcessCount`.
        /// </summary>
        private int procCount;

        //////////////////////////////
        //コンストラクタ
        //////////////////////////////
        //处理类

        //构造函数
        public FilterProcess()
        {
            // This constructor leaves `pprop` null, so it must be assigned before `RunProcess`;
            // `procCount` stays 0.
            status_left = "";
            status_right = "";
        }
        public FilterProcess(FilterProperties filterProperties)
        {
            status_left = "";
            status_right = "";
            pprop = filterProperties;
            // Must follow the assignment above, since the count reads the flags through `pprop`.
            procCount = processCount(pprop.filProp.ImageFilter);
        }

        //////////////////////////////
        //処理数の取得
        //////////////////////////////
        //获取处理数
        public int ProcessCount
        {
            // The steps enabled when the process was made; the steps actually run are counted in
            // prog.
            get { return procCount; }
        }

        //////////////////////////////
        //タスク開始メソッド
        //////////////////////////////
        //任务开始方法
        public Bitmap RunProcess(Bitmap imgSrc)
        {
            // If no step replaces it (every flag off and a 24bpp target), the caller's own bitmap
            // object is returned unchanged.
            imgProc = imgSrc;

            //フィルタ処理（説明なしのバージョン）
            //滤镜工艺（无解释版）
            FilterAllProcess();

            //フィルタの処理後のイメージを返して終了
            //返回过滤后图像并完成
            return imgProc;
        }

        //////////////////////////////
        //処理数をカウントする
        //////////////////////////////
        //计算处理量
        private int processCount(FilterProperties.imageFilter fprop)
        {
            // Counts ten flags, one per step that increments `prog`; segmentation and the
            // pixel-format conversion are not counted. With Rotation, Crop and Resize on, the
            // result is 3.
            int cnt = 0;//計算用変数    //计算变数

            if (fprop.Rotation) cnt++;
            if (fprop.Deskew) cnt++;
            if (fprop.AutoLevel) cnt++;
            if (fprop.Crop) cnt++;
            if (fprop.BrightnessContrast) cnt++;
            if (fprop.Sharpen) cnt++;
            if (fprop.BlackBorderRemove) cnt++;
            if (fprop.Background) cnt++;
            if (fprop.Despeckle) cnt++;
            if (fprop.Resize) cnt++;

            return cnt;
        }

        //////////////////////////////
        //フィルタ処理（説明無し版）
        //////////////////////////////
        //滤镜处理(无解释版)
        private void FilterAllProcess()
        {
            // Each step below switches on this value to pick the left or right settings and status
            // text.
            int i = parameter; //iの値は左右を判別する  (0左　1右)
            // These are only filled in the manual background-removal branch, where they are
            // subtracted from the detected background colour.
            int thr_r = 0;
            int thr_g = 0;
            int thr_b = 0;

            /////////////////
            //回転
            /////////////////
            //旋转
            if (pprop.filProp.ImageFilter.Rotation)
            {
                IFilter filter;
                prog++; //現在の処理数をインクリメント
                switch (i)
                {
                    case 0:
                        status_left = "画像回転左";
                        // Uses the left page's own angle with bilinear sampling; the right case
                        // below differs only in angle and status field.
                        filter = new Rotate(pprop.filProp.LeftRotation, InterpolationMethod.Bilinear);
                        imgProc = filter.Apply(imgProc);
                        break;
                    case 1:
                        status_right = "画像回転右";
                        filter = new Rotate(pprop.filProp.RightRotation, InterpolationMethod.Bilinear);
                        imgProc = filter.Apply(imgProc);
                        break;
                }
            }

            /////////////////
            //デスキュー
            /////////////////
            //歪斜校正
            if (pprop.filProp.ImageFilter.Deskew)
            {
                IFilter filter = null;
                // Holds the side's fixed deskew angle, which is used only when the mode is not
                // automatic.
                float save_deskew = 0.0f; //保存用変数  寫保存變數
                prog++; //現在の処理数をインクリメント
                switch (i)
                {
                    case 0:
                        save_deskew = pprop.filProp.LeftDeskew; //保存
                        status_left = "歪み補正左";  
                        // Mode is matched against the exact text "+" (automatic, as the Setting
                        // dialog stores it). Any other value rotates by the stored fixed angle.
                        if (pprop.filProp.LeftDeskewMode == "+")
                            filter = new AutoDeskew(InterpolationMethod.NearestNeighbor);
                        else
                            filter = new Rotate(save_deskew, InterpolationMethod.NearestNeighbor);
                        break;
                    case 1:
                        save_deskew = pprop.filProp.RightDeskew;//保存
                        status_right = "歪み補正右";
                        if (pprop.filProp.RightDeskewMode == "+")
                            filter = new AutoDeskew(InterpolationMethod.NearestNeighbor);
                        else
                            filter = new Rotate(save_deskew, InterpolationMethod.NearestNeighbor);
                        break;
                }
                // A single `Apply` serves both sides, so the filter chosen in the switch is what
                // reaches the image.
                imgProc = filter.Apply(imgProc);
            }

            /////////////////
            //オートレベル
            /////////////////
            //自動

            //スマートレベル 
            if (pprop.filProp.ImageFilter.AutoLevel)
            {
                // The status is written before the filter is built, so a poller sees the step name
                // while it runs.
                prog++; //現在の処理数をインクリメント
                switch (i)
                {
                    case 0:
                        status_left = "スマートレベル左"; 
                        break;
                    case 1:
                        status_right = "スマートレベル右"; 
                        break;
                }

                IFilter filter = null;

                // The two level modes are compared as exact strings, as the Setting dialog
                // stores them: "Manual" uses the stored min and max levels, "Auto" the defaults.
                if (pprop.filProp.LevelMode == "Manual")
                {
                    filter = new AutoLevel(pprop.filProp.LevelMin, pprop.filProp.LevelMax);
                }
                 
                if (pprop.filProp.LevelMode == "Auto")
                {
                    filter = new AutoLevel();
                }  
                // Both sides share one set of level settings; only the status text depends on the
                // side.
                imgProc = filter.Apply(imgProc);
            }

            /////////////////
            //クロップ
            /////////////////
            //切り抜き
            if (pprop.filProp.ImageFilter.Crop)
            {
                prog++; //現在の処理数をインクリメント

                // When the side's padding option is off, this padding is passed with its default
                // values.
                Crop.Padding padding = new Crop.Padding(); //パディング用変数
                switch (i)
                {
                    case 0:
                        status_left = "ｸﾛｯﾌﾟ左";
                        if (pprop.filProp.CropLPEnabled)
                        {
                            // Padding is copied field by field from the side's stored values into
                            // the filter's own padding type.
                            padding.Left = pprop.filProp.CropLeftPadding.Left;
                            padding.Right = pprop.filProp.CropLeftPadding.Right;
                            padding.Top = pprop.filProp.CropLeftPadding.Top;
                            padding.Bottom = pprop.filProp.CropLeftPadding.Bottom;
                        }
                        // The crop rectangle comes from the left border settings, with the padding
                        // built above.
                        IFilter filter = new Crop(pprop.filProp.CropLeftBorder.X, pprop.filProp.CropLeftBorder.Y, pprop.filProp.CropLeftBorder.Width, pprop.filProp.CropLeftBorder.Height, padding);
                        imgProc = filter.Apply(imgProc);
                        break;
                    case 1:
                        status_right = "ｸﾛｯﾌﾟ右";
                        if (pprop.filProp.CropRPEnabled)
                        {
                            padding.Left = pprop.filProp.CropRightPadding.Left;
                            padding.Right = pprop.filProp.CropRightPadding.Right;
                            padding.Top = pprop.filProp.CropRightPadding.Top;
                            padding.Bottom = pprop.filProp.CropRightPadding.Bottom;
                        }
                        // Same as the left case but from the right border and right padding.
                        IFilter filter2 = new Crop(pprop.filProp.CropRightBorder.X, pprop.filProp.CropRightBorder.Y, pprop.filProp.CropRightBorder.Width, pprop.filProp.CropRightBorder.Height, padding);
                        imgProc = filter2.Apply(imgProc);
                        break;
                }
            }

            /////////////////
            //明るさ・コントラスト
            //明亮度 对比度
            if (pprop.filProp.ImageFilter.BrightnessContrast)
            {
                prog++; //現在の処理数をインクリメント
                switch (i)
                {
                    case 0:
                        status_left = "明るさ・コントラスト左";
                        break;
                    case 1:
                        status_right = "明るさ・コントラスト右";
                        break;
                }
                // Brightness and contrast values are shared by both sides.
                IFilter filter = new BrightnessContrast(pprop.filProp.Brightness, pprop.filProp.Contrast);
                imgProc = filter.Apply(imgProc);
            }

            /////////////////
            //シャープ
            /////////////////
            //鋭度
            switch (i)
            {
                case 0:
                    // The count and status for sharpening are handled here per side, while the
                    // filter itself is applied once below for either side.
                    if (pprop.filProp.ImageFilter.Sharpen)
                    {
                        prog++; //現在の処理数をインクリメント
                        status_left = "鋭度左";
                    }
                    break;
                case 1:
                    if (pprop.filProp.ImageFilter.Sharpen)
                    {
                        prog++; //現在の処理数をインクリメント
                        status_right = "鋭度右";
                    }
                    break;
            }
            if (pprop.filProp.ImageFilter.Sharpen)
            {
                // Sharpen takes no parameters, so its strength cannot be set from the settings.
                IFilter filter = new Sharpen();
                imgProc = filter.Apply(imgProc);
            }

            bool segm = pprop.filProp.ImageFilter.Segmentation;

            /////////////////
            //背景除去・自動微調整
            /////////////////
            //背景除去
            if (pprop.filProp.ImageFilter.Background)
            {
                prog++; //現在の処理数をインクリメント
                IFilter filter = null;
                // Any mode other than Manual is passed to the library by casting, which relies on
                // the two enums sharing numeric values.
                if (pprop.filProp.BgRemoveMode != FilterProperties.BackgroundRemoveMode.Manual)
                {
                    /////////////////
                    //デフォルト背景除去アルゴリズム
                    /////////////////
                    //默认背景消除算法
                    switch (i)
                    {
                        case 0:
                            status_left = "画像の背景除去左";
                            break;
                        case 1:
                            status_right = "画像の背景除去右";
                            break;
                    }

                    // The cast mode selects the library's own removal method; the side only
                    // changes the status text.
                    filter = new BackgroundRemoval((BackgroundRemoval.RemoveMode)pprop.filProp.BgRemoveMode);
                }
                else
                {
                    /////////////////
                    //独自開発背景除去アルゴリズム
                    /////////////////
                    //开发自己的背景去除算法
                  
                    //原理 //原理
                    //画像から現在の背景の色（しきい値）を検出し
                    //しきい値から指定値を引いた色で背景を除去する
                    //从图像中检测当前背景色（阈值）
                    //用阈值减去指定值后的颜色去除背景

                    Bitmap bg = (Bitmap)imgProc; //背景除去変更用イメージ
                                                 //背景除去更改图像
                    BackgroundThreshold th = new BackgroundThreshold(bg);
                    // The background colour is detected per channel from the current image, that
                    // is after crop and the earlier steps. The side's constants are then
                    // subtracted: with a detected red of 230 and a constant of 20, `BGremoveScan`
                    // gets 210.
                    int bgR = th.ThresholdRed;  //背景赤色 //背景颜色
                    int bgG = th.ThresholdGreen; //背景緑色 //背景颜色
                    int bgB = th.ThresholdBlue; //背景青色 //背景颜色
                    switch (i)
                    {
                        case 0:
                            status_left = "背景消し左";
                            thr_r = pprop.filProp.BackConstLeftR;  //しきい値赤//阈值
                            thr_g = pprop.filProp.BackConstLeftG; //しきい値緑//阈值
                            thr_b = pprop.filProp.BackConstLeftB; //しきい値青//阈值
                            // A larger constant lowers the cut-off colour passed for each channel.
                            filter = new BGremoveScan(bgR - thr_r, bgG - thr_g, bgB - thr_b);
                            break;
                        case 1:
                            status_right = "背景消し右";
                            thr_r = pprop.filProp.BackConstRightR;  //しきい値赤//阈值
                            thr_g = pprop.filProp.BackConstRightG; //しきい値緑//阈值
                            thr_b = pprop.filProp.BackConstRightB; //しきい値青//阈值
                            filter = new BGremoveScan(bgR - thr_r, bgG - thr_g, bgB - thr_b);
                            break;
                    }
                }
                imgProc = filter.Apply(imgProc);
            }

            /////////////////
            //リサイズ
            /////////////////
            //解像度変換
            float rate = 1.0f; //リサイズレート
            // Declared outside the block because despeckle later scales its size by the same rate;
            // it stays 1.0 when resizing is off.
            if (pprop.filProp.ImageFilter.Resize)
            {
                prog++; //現在の処理数をインクリメント
                switch (i)
                {
                    case 0:
                        status_left = "解像度変換左";
                        break;
                    case 1:
                        status_right = "解像度変換右";
                        break;
                }

                int newWidth = imgProc.Width;
                int newHeight = imgProc.Height;

                int resW = pprop.filProp.ResizeWidth;
                int resH = pprop.filProp.ResizeHeight;

                // The smaller of the two ratios keeps the aspect ratio and fits the image inside
                // the target box. For a 2400×3200 image and a 1200×1200 box, rw is 0.5 and rh is
                // 0.375, so the rate is 0.375 and the result is 900×1200.
                float rw = (float)resW / (float)newWidth;
                float rh = (float)resH / (float)newHeight;

                if (rw <= rh)
                {
                    rate = rw;
                }
                else
                {
                    rate = rh;
                }

                // The int casts truncate, so a fractional size is rounded down.
                newWidth = (int)(newWidth * rate);
                newHeight = (int)(newHeight * rate);

                IFilter filter = new ResizeBilinear(newWidth, newHeight);
                imgProc = filter.Apply(imgProc);
            }

            /////////////////
            //２値化
            /////////////////
            //二值化
            Process.Imaging.Filters.ThresholdMethod tm = ThresholdMethod.Fixed;
            // Maps the stored mode number to a method: 0 and 1 both give Fixed, 2 gives
            // GlobalMaxMin, 3 gives LocalMaxMin, and any other value keeps Fixed.
            switch (pprop.filProp.ThresholdMode)
            {
                case 0:
                    tm = ThresholdMethod.Fixed;
                    break;
                case 1:
                    tm = ThresholdMethod.Fixed;
                    break;
                case 2:
                    tm = ThresholdMethod.GlobalMaxMin;
                    break;
                case 3:
                    tm = ThresholdMethod.LocalMaxMin;
                    break;
            }

            // The target pixel format decides the conversion: 1bpp binarizes, 8bpp converts to
            // grayscale, 24bpp and any other format leave the image as it is. `ThresholdMode` is
            // only used in the 1bpp case.
            switch (pprop.filProp.PixelFormat)
            {
                case System.Drawing.Imaging.PixelFormat.Format1bppIndexed:
                    // LocalMaxMin uses a separate filter that takes no threshold value; the other
                    // methods pass the stored threshold and the chosen method to `BlackAndWhite`.
                    if(tm == ThresholdMethod.LocalMaxMin)
                    {
                        IFilter filter = new LocalThreshold();
                        imgProc = filter.Apply(imgProc);
                    }
                    else
                    {
                        //通常２値化
                        IFilter filter = new BlackAndWhite(pprop.filProp.ThresholdValue, tm, 12);
                        imgProc = filter.Apply(imgProc);
                    }
                    break;
                case System.Drawing.Imaging.PixelFormat.Format8bppIndexed:
                    {
                        //グレースケール変換
                        IFilter filter = new GrayscaleBT709();
                        imgProc = filter.Apply(imgProc);
                    }
                    break;
                case System.Drawing.Imaging.PixelFormat.Format24bppRgb:
                    //何もしない
                    break;
            }

            /////////////////
            //ブラックボーダー除去
            /////////////////
            //黑色边框消除
            if (pprop.filProp.ImageFilter.BlackBorderRemove)
            {
                // Runs after the format conversion, so it sees the binarized or grayscale image
                // when those formats are chosen.
                prog++; //現在の処理数をインクリメント
                switch (i)
                {
                    case 0:
                        status_left = "黒枠除去左";
                        break;
                    case 1:
                        status_right = "黒枠除去右";
                        break;
                }
                // The border size comes straight from the settings and is not scaled by the resize
                // rate, unlike the despeckle size.
                IFilter filter = new BlackBorderRemoval(pprop.filProp.BlackBorderSize);
                imgProc = filter.Apply(imgProc);
            }

            /////////////////
            //ノイズ除去
            /////////////////
            //ノイズ除去
            if (pprop.filProp.ImageFilter.Despeckle)
            {
                prog++; //現在の処理数をインクリメント
                switch (i)
                {
                    case 0:
                        status_left = "ノイズ除去左";
                        break;
                    case 1:
                        status_right = "ノイズ除去右";
                        break;
                }
                // The despeckle size is set for the original resolution and is scaled by the
                // resize rate when resizing ran.
                int ds = pprop.filProp.DespeckleSize;
                // リサイズしている場合はサイズもリサイズ
                if (pprop.filProp.ImageFilter.Resize)
                {
                    // The size is truncated after scaling: a size of 10 at rate 0.375 becomes 3.
                    ds = (int)(ds * rate);
                }
                IFilter filter = new NoiseRemoveWithColor(ds);
                imgProc = filter.Apply(imgProc);
            }
        }
    }
}
