/*
 * Merges one or more TIFF inputs into a single output file, following tiffcp's command-line
 * conventions. Process first reads the leading options that start with '-', which set a Copier's
 * fields and the output open mode. It then treats each later argument except the last as an input
 * with an optional page list, and the last as the output. For each selected directory it
 * configures the Copier, copies the directory and writes it out. With more than one input it also
 * previews each file and updates a progress bar and label, while usage prints the help lines in
 * m_stuff.
 */
using LibTiff;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace VelvoVia.TIFF
{
    public static class TiffCP
    {

        /// <summary>
        /// Merge to (1 or more) images together into a tiff output.
        /// </summary>
        public static void Process(string[] args, Compression compression, bool isPreview, int indexFiles, ProgressBar pgb1, ProgressBar pgbAll, PictureBox picSource, Label lblStatus)
        {
            // The copier holds the per-page settings and the bias image, and it performs each
            // directory copy.
            Copier copier = new Copier();
            StringBuilder m = new StringBuilder();
            // This is the output open mode: 'w' overwrites, -a swaps it for 'a', and the letters
            // added by -B, -C, -L and -M are passed after it to Tiff.Open.
            m.Append('w');
            // This character splits each input argument into a file name and page numbers, and
            // -,=X replaces it.
            char pageSeparator = ',';
            FillOrder fillorder = (FillOrder)0;
            int tile_height = -1;
            // A value of 0 leaves each input at its main directory chain; any other value is
            // passed to SetSubDirectory for every input.
            int subdirnum = 0;
            PlanarConfig planarconfig = 0;
            int rowsperstrip = 0;
            int tile_width = -1;
            int i = 0;
            try
            {
                // Pumps pending window messages so the form stays responsive during a long merge;
                // any exception from this is ignored.
                Application.DoEvents();
            }
            catch
            {
            }

            // Options must come before the file names, and the first argument not starting with
            // '-' ends option parsing.
            while (i < args.Length)
            {
                string argstr = args[i];
                if (argstr[0] != '-')
                {
                    break;
                }

                // argval peeks at the following argument for options that take a value, and it
                // stays null when the option is last.
                argstr = argstr.Substring(1);
                string argval = null;
                if (i < args.Length - 1)
                {
                    argval = args[i + 1];
                }

                switch (argstr[0])
                {
                    case ',':
                        // For "-,=;" argstr is ",=;", so argstr[2] makes ';' the page separator.
                        if (argstr[1] != '=')
                        {
                            TiffCP.usage();
                            return;
                        }

                        pageSeparator = argstr[2];
                        break;
                    case 'B':
                        m.Append('b');
                        break;
                    case 'C':
                        m.Append('c');
                        break;
                    case '?':
                        TiffCP.usage();
                        return;
                    case '@':
                        break;
                    case 'A':
                        break;
                    case 'a':
                        m[0] = 'a';
                        break;
                    // Only one bias image is allowed, and its file name is the next argument.
                    case 'b':
                        if (copier.m_bias != null)
                        {
                            Console.Error.Write("Only 1 bias image may be specified.\n");
                            return;
                        }

                        string biasFileName = args[i + 1];
                        copier.m_bias = Tiff.Open(biasFileName, "r");
                        if (copier.m_bias == null)
                        {
                            Console.Error.WriteLine("Could not open bias image %s,", biasFileName);
                            return;
                        }

                        if (copier.m_bias.IsTiled())
                        {
                            Console.Error.Write("Bias image %s is not tiled.\n");
                            return;
                        }

                        // A bias image must have exactly one sample per pixel.
                        FieldValue[] value = copier.m_bias.GetField(TiffTag.SAMPLESPERPIXEL);
                        short samples = value[0].ToShort();
                        if (samples != 1)
                        {
                            Console.Error.Write("Bias image %s is not 1 sample per pixel.\n");
                            return;
                        }

                        // This consumes the file name so the loop does not read it as an option.
                        i++;
                        break;
                    case 'c':
                        if (!copier.ProcessCompressOptions(argval))
                        {
                            TiffCP.usage();
                            return;
                        }

                        i++;
                        break;
                    case 'd':
                        break;
                    case 'e':
                        break;
                    case 'f':
                        {
                            // With no following argument argval is null, which falls to the
                            // default case and prints usage.
                            switch (argval)
                            {
                                case "lsb2msb":
                                    fillorder = FillOrder.LSB2MSB;
                                    break;
                                case "msb2lsb":
                                    fillorder = FillOrder.MSB2LSB;
                                    break;
                                default:
                                    TiffCP.usage();
                                    return;
                            }
                            i++;
                        }

                        break;
                    case 'g':
                        break;
                    case 'h':
                        break;
                    case 'i':
                        {
                            copier.m_ignore = true;
                        }

                        break;
                    case 'j':
                        break;
                    case 'k':
                        break;
                    case 'l':
                        {
                            // Setting a tile length, like setting a tile width, also switches the
                            // output to tiles.
                            copier.m_outtiled = 1;
                            tile_height = Int32.Parse(argval, CultureInfo.InvariantCulture);
                            i++;
                        }

                        break;
                    case 'L':
                        m.Append('l');
                        break;
                    case 'M':
                        m.Append('m');
                        break;
                    case 'o':
                        {
                            subdirnum = Int32.Parse(argval, CultureInfo.InvariantCulture);
                            i++;
                        }

                        break;
                    case 'p':
                        {
                            switch (argval)
                            {
                                // Only the exact value "separate" selects separate planes. Any
                                // other value except "contig" prints usage.
                                case "separate":
                                    planarconfig = PlanarConfig.SEPARATE;
                                    break;
                                case "contig":
                                    planarconfig = PlanarConfig.CONTIG;
                                    break;
                                default:
                                    TiffCP.usage();
                                    return;
                            }

                            i++;
                        }

                        break;
                    case 'q':
                        break;
                    case 'r':
                        {
                            rowsperstrip = Int32.Parse(argval, CultureInfo.InvariantCulture);
                            i++;
                        }

                        break;
                    case 's':
                        {
                            // -s, -t, -l and -w all assign m_outtiled, so the last of them on the
                            // command line wins.
                            copier.m_outtiled = 0;
                        }

                        break;
                    case 't':
                        {
                            copier.m_outtiled = 1;
                        }

                        break;
                    case 'u':
                        break;
                    case 'v':
                        break;
                    case 'w':
                        {
                            copier.m_outtiled = 1;
                            tile_width = Int32.Parse(argval, CultureInfo.InvariantCulture);
                            i++;
                        }

                        break;
                    case 'x':
                        copier.m_pageInSeq = 1;
                        break;
                    default:
                        break;
                }

                // This advances past the option itself; options with values have already stepped
                // over their value.
                i++;
            }

            try
            {
                Application.DoEvents();
            }
            catch
            {
            }

            // At least one input and the output must remain after the options.
            if ((args.Length - i) < 2)
            {
                TiffCP.usage();
                return;
            }

            // The output is always the last argument, and the using block closes it on every
            // return path below.
            using (Tiff tiffOut = Tiff.Open(args[args.Length - 1], m.ToString()))
            {
                if (tiffOut == null)
                {
                    Console.Error.WriteLine("Could not Open output file {0}.", args[args.Length - 1]);
                    return;
                }

                // With exactly one input, m_pageNum -1 selects copier.m_defcompression over the
                // compression argument and skips the preview and progress updates.
                if ((args.Length - i) == 2)
                {
                    copier.m_pageNum = -1;
                }

                while (i < (args.Length - 1))
                {
                    string[] parts = args[i].Split(pageSeparator);
                    // A range "a-b" in the list stands for each directory from a to b.
                    List<string> listed = new List<string> { parts[0] };
                    for (int k = 1; k < parts.Length; k++)
                    {
                        int dash = parts[k].IndexOf('-');
                        // If there is no dash, or the dash leads as in "-2", the entry is kept as
                        // written.
                        if (dash <= 0) { listed.Add(parts[k]); continue; }
                        int last = int.Parse(parts[k].Substring(dash + 1));
                        for (int d = int.Parse(parts[k].Substring(0, dash)); d <= last; d++) listed.Add(d.ToString());
                    }
                    parts = listed.ToArray();
                    // The first part is always the input file name.
                    using (Tiff tiffIn = Tiff.Open(parts[0], "r"))
                    {
                        if (tiffIn == null)
                        {
                            // If an input cannot be opened the whole merge ends, and the output
                            // keeps the pages written so far.
                            return;
                        }

                        if (subdirnum != 0)
                        {
                            if (!tiffIn.SetSubDirectory(subdirnum))
                            {
                                Tiff.Error(tiffIn.FileName(), "Error, setting subdirectory at {0}", subdirnum);
                                tiffIn.Dispose();
                                // This break leaves the loop over inputs, so any remaining inputs
                                // are skipped.
                                break;
                            }
                        }

                        if (copier.m_pageNum != -1)
                        {
                            if (isPreview)
                            {
                                // The preview loads the file through System.Drawing, independently
                                // of the open TIFF handle.
                                var bm = new Bitmap(parts[0]);
                                // The box shows a copy, so it still has an image to paint once
                                // bm is released.
                                picSource.Image = new Bitmap(bm);
                                picSource.Refresh();
                                try
                                {
                                    Application.DoEvents();
                                }
                                catch
                                {
                                }

                                bm.Dispose();
                            }
                        }

                        // page indexes parts, and parts[1], when present and non-empty, gives the
                        // first directory to copy; otherwise copying starts at 0.
                        int page = 1;
                        int npages = 0;
                        if (page < parts.Length)
                        {
                            if (!String.IsNullOrEmpty(parts[page]))
                            {
                                npages = int.Parse(parts[page]);
                            }
                        }

                        int numberOfPages = tiffIn.NumberOfDirectories();
                        // There is no increment here, because each pass either sets the next
                        // dirnum from the list, adds one, or breaks.
                        for (int dirnum = npages; dirnum < numberOfPages; )
                        {
                            // The settings are reassigned before each directory, so every page is
                            // copied with the same options.
                            copier.m_config = planarconfig;
                            if (copier.m_pageNum == -1)
                            {
                                copier.m_compression = copier.m_defcompression;
                            }
                            else
                            {
                                copier.m_compression = compression;
                            }

                            copier.m_predictor = copier.m_defpredictor;
                            copier.m_fillorder = fillorder;
                            copier.m_rowsperstrip = rowsperstrip;
                            copier.m_tilewidth = tile_width;
                            copier.m_tilelength = tile_height;
                            copier.m_g3opts = copier.m_defg3opts;

                            try
                            {
                                Application.DoEvents();
                            }
                            catch
                            {
                            }

                            // Every failure from here on ends the merge with no message beyond
                            // what the library or this line prints.
                            if (!tiffIn.SetDirectory((short)dirnum))
                            {
                                Console.Error.Write("{0}: Error, setting subdirectory no. {1} in {2}, can't merge", tiffIn.FileName(), dirnum, parts[0]);
                                return;
                            }

                            if (!copier.Copy(tiffIn, tiffOut))
                            {
                                return;
                            }

                            if (!tiffOut.WriteDirectory())
                            {
                                return;
                            }

                            // With parts ["a.tif", "2", "5"], directory 2 is copied first, then
                            // page 2 selects directory 5, and after that page 3 runs past the list
                            // and the loop breaks. An empty entry instead falls through to copying
                            // the following directories in order.
                            if (page < parts.Length && !String.IsNullOrEmpty(parts[page]))
                            {
                                page++;
                                if (page >= parts.Length)
                                {
                                    break;
                                }
                                else
                                {
                                    if (!String.IsNullOrEmpty(parts[page]))
                                    {
                                        dirnum = int.Parse(parts[page]);
                                    }
                                    else
                                    {
                                        dirnum++;
                                    }
                                }
                            }
                            else
                            {
                                dirnum++;
                            }
                        }
                    }

                    // indexFiles is a by-value copy, so the caller's count does not change, and
                    // pgbAll.Maximum must be large enough for it.
                    if (copier.m_pageNum != -1)
                    {
                        indexFiles++;
                        pgbAll.Value = indexFiles;
                        // Counts positions in args; for example, with ["a.tif", "b.tif",
                        // "out.tif"] the first input shows "1 of 2".
                        lblStatus.Text = Lang.Status + (i + 1).ToString() + " of " + (args.Length - 1).ToString();
                    }

                    try
                    {
                        Application.DoEvents();
                    }
                    catch
                    {
                    }

                    i++;
                }

                return;
            }
        }

        /// <summary>
        /// These are the help lines printed by usage, and the trailing null marks where the
        /// printing loop stops, so it must stay last.
        /// </summary>
        private static String[] m_stuff = {
                "usage: tiffcp [options] src1 ... srcN dst",
                "where options are:",
                " -a            append to output instead of overwriting",
                " -o offset     set initial directory offset",
                " -p contig     pack samples contiguously (e.g. RGBRGB...)",
                " -p separate   store samples separately (e.g. RRR...GGG...BBB...)",
                " -s            write output in strips",
                " -t            write output in tiles",
                " -i            ignore read errors",
                " -b file[,#]   bias (dark) monochrome image to be subtracted from all others",
                " -,=%          use % as directory-independent decimal separator for tag values"+
                        "instead of ','",
                "",
                " -r #          make each strip have no more than # rows",
                " -w #          set output tile width (pixels)",
                " -l #          set output tile length (pixels)",
                "",
                " -f lsb2msb    force lsb-to-msb FillOrder for output",
                " -f msb2lsb    force msb-to-lsb FillOrder for output",
                "",
                " -c lzw[:opts] compress output with Lempel-Ziv & Welch encoding",
                " -c zip[:opts] compress output with deflate encoding",
                " -c jpeg[:opts] compress output with JPEG encoding",
                " -c packbits   compress output with packbits encoding",
                " -c g3[:opts]  compress output with CCITT Group 3 encoding",
                " -c g4         compress output with CCITT Group 4 encoding",
                " -c none       use no compression algorithm on output",
                "",
                "Group 3 options:",
                " 1d            use default CCITT Group 3 1D-encoding",
                " 2d            use optional CCITT Group 3 2D-encoding",
                " fill          byte-align EOL codes",
                "For example, -c g3:2d:fill to get G3-2D-encoded data with byte-aligned EOLs",
                "",
                "JPEG options:",
                " #             set compression quality level (0-100, default 75)",
                " r             output color image as RGB rather than YCbCr",
                "For example, -c jpeg:r:50 to get JPEG-encoded RGB data with 50% comp. quality",
                "",
                "LZW and deflate options:",
                " #             set predictor value",
                "For example, -c lzw:2 to get LZW-encoded data with horizontal differencing",
                "",
                "Page number options:",
                " #-#           page range from beginning to end, inclusive",
                " #,#           select pages",
                " -x            Process the IFDs in order",
            null
        };

        private static void usage()
        {
            // The process-wide error writer is used, not disposed.
            TextWriter err = Console.Error;
            {
                // The library version is printed first, followed by a blank line.
                err.Write("{0}\n\n", Tiff.GetVersion());
                // The loop stops at the null entry rather than at the array length.
                for (int i = 0; m_stuff[i] != null; i++)
                {
                    err.Write("{0}\n", m_stuff[i]);
                }
            }
        }
    }
}
