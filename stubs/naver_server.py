# Stand-in for Naver's blog search and blog pages, which can't be reached here: each page is made from the query or the post asked for, out of POSTS.
# Any name that ends in .localhost reaches this machine, so http://blog.naver.com.localhost:PORT/ID/NO is a post's address.
import sys
from html import escape
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8080

# site, writer, date, tags, paragraphs, profile caption (None: the post's page holds its text itself, with no iframe and no profile)
POSTS = [
    ("blog.naver.com", "cook01", "2026-12-10", ["맛집"], ["강남 맛집 모임을 엽니다.", "https://open.kakao.com/o/gFood001", "많이 오세요."], "문의 010 1234 5678"),
    ("cafe.naver.com", "foodcafe", "2026-12-09", ["맛집"], ["카페 공지", "https://open.kakao.com/o/gCafe001"], ""),
    ("blog.naver.com", "cook02", "2026-12-08", ["맛집"], ["오늘 먹은 국밥 후기입니다.", "다음에 또 가겠습니다."], "010-2222-3333"),
    ("blog.naver.com", "trip01", "2026-12-11", ["여행"], ["제주 여행 동행 구해요.", "https://open.kakao.com/o/gTrip001"], "여행 블로거"),
    ("blog.naver.com", "trip02", "2026-12-05", ["여행"], ["https://open.kakao.com/o/gFood001", "부산 여행 정리", "https://open.kakao.com/o/gTrip002"], "연락 010-9876-5432"),
    ("blog.naver.com", "cook03", "2026-12-07", ["맛집"], ["혼밥 모임", "https://open.kakao.com/o/gFood003"], None),
]


def address(no):
    site, writer = POSTS[no][0], POSTS[no][1]
    return "http://%s.localhost:%d/%s/%d" % (site, PORT, writer, no)


def search(query):
    found = sorted((no for no, post in enumerate(POSTS) if query in post[3]), key=lambda no: POSTS[no][2], reverse=True)
    items = "".join('<li><div><div class="detail_box"><div class="title_area"><a href="%s">%s</a></div></div></div></li>'
                    % (address(no), escape(POSTS[no][4][0])) for no in found)
    return '<div id="main_pack"><section><div class="api_subject_bx"><ul>%s</ul></div></section></div>' % items


def post_view(no):
    post = POSTS[no]
    paragraphs = "".join("<p>%s</p>" % escape(p) for p in post[4])
    page = '<div class="se-main-container"><div class="se-component se-text se-l-default">%s</div></div>' % paragraphs
    if post[5] is not None:
        page += ('<div id="blog-profile"><div><div class="bg-body"><div><p class="caption align"><span>%s</span></p></div></div></div></div>'
                 % escape(post[5]))
    return page


class Naver(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = parse_qs(url.query)
        if url.path == "/search.naver":
            page = search(query.get("query", [""])[0])
        elif url.path == "/PostView.naver":
            page = post_view(int(query["logNo"][0]))
        elif any(url.path == "/%s/%d" % (post[1], no) for no, post in enumerate(POSTS)):
            no = int(url.path.split("/")[2])
            page = post_view(no) if POSTS[no][5] is None else '<iframe src="/PostView.naver?logNo=%d"></iframe>' % no
        else:
            self.send_error(404)
            return
        body = ("<html><head><meta charset=\"utf-8\"></head><body>%s</body></html>" % page).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


ThreadingHTTPServer(("localhost", PORT), Naver).serve_forever()
