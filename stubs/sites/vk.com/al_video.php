{"md_title":"Lake at dawn","url720":"http://vk.com/video_ext.php?file=http://cs1.vk.me/u12345/videos/e8f7.720.mp4&autoplay=1"}
