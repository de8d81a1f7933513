#!/bin/sh
# Stand-in for the user's intertitle tool: makes tmp_intertitle.avi beside itself with Debian's
# ffmpeg, a two-second black title card, 640x480 at 25 frames a second, with a silent audio track.
cd "$(dirname "$0")"
exec ffmpeg -v error -y -f lavfi -i color=c=black:s=640x480:r=25 -f lavfi -i anullsrc=r=44100:cl=stereo -c:a pcm_s16le -t 2 tmp_intertitle.avi
